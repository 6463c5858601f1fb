using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Linq;
using System.Xml.Serialization;
using TalveZa.GalroTec;

namespace TalveZa
{
    /// <summary>
    /// Třída komunikace s webovou službou
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class WSUtil
    {
        private static string _status;

        /// <summary>
        /// vlastnosti pro práci s webovou službou
        /// </summary>
        public static ConnectionParameters ConnectionParameters { get; set; }

        /// <summary>
        /// Jméno konfiguračního souboru 
        /// </summary>
        public static string ConfigFileName { get; set; }

        /// <summary>
        /// Popis chyby
        /// </summary>
        public static string ErrMessage { get; internal set; }

        /// <summary>
        /// Osobní informace ve formátu XML (vrací webová služba)
        /// </summary>
        public static string PersonInfoXML { get; private set; }

        /// <summary>
        /// Provede dotaz na info dané Osoby
        /// </summary>
        /// <param name="personID">personId, tj. Rodné číslo, IČO</param>
        /// <returns></returns>
        public static bool GetInfo(string personID)
        {
            // Results of the previous call are cleared first. After any failure PersonInfoXML is
            // therefore empty and ErrMessage describes only this call.
            PersonInfoXML = _status = ErrMessage = "";
            //kontrola vyplneni obsahu personID
            if (!CheckPersonID(personID))
                return false;

            personInfo pInfo;
            //priprava parametru dotazu
            var pRequest = new personReference { Item = personID };

            //priprava klienta pro WS
            var ws = PrepareClientWS();
            // PrepareClientWS has already set ErrMessage when it returns null.
            if (ws == null)
                return false;

            try
            {
                ws.Open();
                // Only the exact, case-sensitive string "ok" counts as success. Any other status,
                // null included, becomes the error text.
                _status = ws.getInfo(pRequest, out pInfo);
                if (_status != "ok")
                {
                    ErrMessage = "GetInfoResponse_status: " + _status;
                    return false;
                }
            }
            catch (Exception e)
            {
                ErrMessage = "GetInfoErr: " + e.Message;
                return false; 
            }
            finally
            {
                // This runs on success and failure alike. A new client is built for every call, so
                // a later SetWSConfig applies to the next request. A channel that Close cannot
                // close, a faulted one for instance, is aborted so that the error above stays.
                try
                { ws.Close(); }
                catch (Exception)
                { ws.Abort(); }
            }

            //prevedeme vysledek do XML formatu
            try
            {
                var serializer = new XmlSerializer(typeof(personInfo));
                string tmp;
                using (var sww = new StringWriter())
                {
                    serializer.Serialize(sww, pInfo);
                    tmp = sww.ToString();
                }

                // XmlSerializer writes the service namespace and xsi/xsd declarations. Stripping
                // them gives the host plain element names such as givenName.
                var correctXml = RemoveAllNamespaces(tmp);
                // XElement.ToString omits the XML declaration, so it is put back here. The utf-16
                // encoding matches the in-memory .NET string produced by StringWriter.
                PersonInfoXML = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n" + correctXml;
            }
            catch (Exception e)
            {
                ErrMessage = "GetInfoErr_XML: " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Nahrání certifikátu pro danou osobu
        /// </summary>
        /// <param name="personID">personId, tj. Rodné číslo, IČO</param>
        /// <param name="certList">Seznam certifikátů</param>
        /// <returns></returns>
        public static bool UploadCerts(string personID, List<certificate> certList)
        {
            // PersonInfoXML is left untouched, so the last lookup result stays readable after an
            // upload.
            ErrMessage = _status = "";

            // This is checked before personID, so when both are missing the list error is the one
            // reported.
            if (certList == null || certList.Count == 0)
            {
                ErrMessage = "UploadCert: List of Certificates is null or empty.";
                return false;
            }

            //kontrola vyplneni obsahu personID
            if (!CheckPersonID(personID))
                return false;

            var pRequest = new personReference { Item = personID };
            
            // The entries are rebuilt into a new array. The list itself is not cleared here, so a
            // second upload sends the same certificates again unless ClearCertList is called
            // first.
            var certs = new certificate[certList.Count];

            for (var i = 0; i < certList.Count; i++)
            {
                var cert = new certificate
                {
                    type = certList[i].type,
                    content = certList[i].content
                };
                certs[i] = cert;
            }


            var ws = PrepareClientWS();
            if (ws == null)
                return false;

            try
            {
                ws.Open();
                _status = ws.uploadCertificate(pRequest, certs);
                if (_status != "ok")
                {
                    ErrMessage = "UploadCertResponse_status: " + _status;
                    return false;
                }
            }
            catch (Exception e)
            {
                ErrMessage = "UploadCertErr: " + e.Message;
                return false;
            }
            finally
            {
                try
                { ws.Close(); }
                catch (Exception)
                { ws.Abort(); }
            }
            return true;
        }

        /// <summary>
        /// Kontrola, zda je vyplněno personId, tj. Rodné číslo, IČO
        /// </summary>
        /// <param name="personID">Rodné číslo, IČO</param>
        /// <returns></returns>
        private static bool CheckPersonID(string personID)
        {
            //kontrola vyplneni obsahu personID
            if (String.IsNullOrWhiteSpace(personID))
            {
                // Only null, empty and whitespace-only values are rejected. The value is sent as
                // given, with no trimming or format check.
                ErrMessage = "Person_ID is empty.";
                return false;
            }
            return true;
        }



        /// <summary>
        /// Odstranění NS z XML souboru
        /// </summary>
        /// <param name="xmlDocument">vstupní XML se min 1 NS</param>
        /// <returns></returns>
        public static string RemoveAllNamespaces(string xmlDocument)
        {
            // The input must hold exactly one root element; otherwise XElement.Parse throws
            // XmlException, which GetInfo catches.
            var xmlDocumentWithoutNs = RemoveAllNamespaces(XElement.Parse(xmlDocument));

            return xmlDocumentWithoutNs.ToString();
        }
    
        //Core recursion function
        public static XElement RemoveAllNamespaces(XElement e)
        {
            // Rebuilds each element under its local name and keeps non-element nodes. Namespace
            // declarations are dropped and other attributes keep only their local name, so xsi:nil
            // becomes nil. Two attributes sharing a local name make the constructor throw.
            return new XElement(
                e.Name.LocalName,
                (from n in e.Nodes()
                    select ((n is XElement) ? RemoveAllNamespaces(n as XElement) : n)),
                    ((e.HasAttributes) ? (from a in e.Attributes()
                        where (!a.IsNamespaceDeclaration)
                        select new XAttribute(a.Name.LocalName, a.Value)) : null));
        }
        

        /// <summary>
        /// Zparsuje konfigurační soubor
        /// </summary>
        /// <param name="configFileName">Jméno konfiguračního souboru</param>
        /// <returns>True, pokud parsování proběhlo v pořádku</returns>
        internal static bool Init(string configFileName)
        {
            ConfigFile configFile = null;
            // On every failure path ConnectionParameters keeps its previous value, so an earlier
            // successful configuration stays in use.
            if (String.IsNullOrEmpty(configFileName))
                ErrMessage = "Nebyl zadán konfigurační soubor";
            else
            {
                // File and XML errors report the whole exception text, including its type and
                // stack trace. Any other exception reports only its message.
                try
                {
                    configFile = ConfigFile.Load(configFileName);
                    if (configFile != null)
                        return Init(configFile);
                }
                catch (FileNotFoundException e)
                { ErrMessage = "Konfigurační soubor nebyl nalezen: " + e; }
                catch (System.Xml.XmlException e)
                { ErrMessage = "Chyba při parsování konfiguračního souboru: " + e; }
                catch (Exception e)
                { ErrMessage = "Chyba: " + e.Message; }
            }

            return false;
        }

        /// <summary>
        /// Připraví parametry pro připojení k webové službě na základě konfiguračního souboru
        /// </summary>
        /// <param name="config">Hodnoty z konfiguračního souboru</param>
        /// <returns></returns>
        private static bool Init(ConfigFile config)
        {
            try
            {
                var connectionParameters = new ConnectionParameters();
                if (config.URL == null || config.URL.Length == 0)
                {
                    ErrMessage = "V konfiguračním souboru není nastavena URL serveru.";
                    return false;
                }

                connectionParameters.ServerURI = config.URL;
                connectionParameters.ServerPort = config.Port;
                if (config.ProxyHost != null)
                {
                    connectionParameters.ProxyHost = config.ProxyHost;
                    connectionParameters.ProxyPort = config.ProxyPort;
                }

                connectionParameters.AuthenticationMethod = config.AuthenticationMethod;

                //pokud je pouzita metoda ověření pomocí certifikátu, načtu ho
                if (config.AuthenticationMethod == AuthenticationMethod.Certificate)
                {
                    //bez hesla
                    if (String.IsNullOrEmpty(config.Password))
                        connectionParameters.ClientCertificate = new X509Certificate2(config.CertificateFile);
                    //s heslem
                    else
                    {
                        // Opens a password-protected PKCS#12 file. The passwordless load has no
                        // inner catch, so its failure reaches the outer handler with a different
                        // message prefix.
                        try
                        { connectionParameters.ClientCertificate = new X509Certificate2(config.CertificateFile, config.Password); }
                        catch (Exception e)
                        {
                            ErrMessage = "Chyba při načtení certifikátu z PKCS12: " + e.Message;
                            return false;
                        }
                    }
                }
                //pokud je pouzita metoda pomoci jména a hesla, načtu je
                else if (config.AuthenticationMethod == AuthenticationMethod.BasicAuthentication)
                {
                    connectionParameters.UserName = config.UserName;
                    connectionParameters.Password = config.Password;
                }
                // Parameters are published only after every step succeeded, so a failure never
                // leaves half-filled parameters in use.
                ConnectionParameters = connectionParameters;
                return true;
            }
            catch (Exception e)
            {
                ErrMessage = "Error while preparing connection parameters: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Připraví objekt pro komunikaci s webovou službou
        /// </summary>
        /// <returns>WS klient</returns>
        private static preukaz_PortTypeClient PrepareClientWS()
        {
            if (ConnectionParameters == null)
            {
                ErrMessage = "Nejsou nastaveny parametry připojení ke službě";
                return null;
            }
            if (ConnectionParameters.ServerURI == null || ConnectionParameters.ServerURI.Length == 0)
            {
                ErrMessage = "Nejsou nastaveny parametry připojení ke službě";
                return null;
            }
            // UriBuilder treats a value without a scheme as http. A configured Port replaces any
            // port written in the URL.
            var uri = new UriBuilder(ConnectionParameters.ServerURI);
            //Nastavení portu
            if (ConnectionParameters.ServerPort != null)
                uri.Port = (int)ConnectionParameters.ServerPort;
            var endpoint = new EndpointAddress(uri.Uri);

            //Vytvoření bindingu podle URI
            var binding = new BasicHttpBinding();
            // The scheme alone selects the security mode: http uses no transport security and
            // https uses TLS. Any other scheme stops here.
            if (uri.Uri.Scheme == "http")
                binding.Security.Mode = BasicHttpSecurityMode.None;
            else if (uri.Uri.Scheme == "https")
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            else
            {
                ErrMessage = "PrepareClientWS: Unknown or unsupported scheme in URL \"" + uri.Uri + "\".";
                return null;
            }

            //Nastavení proxy
            if (!String.IsNullOrEmpty(ConnectionParameters.ProxyHost))
            {
                var proxyUri = new UriBuilder(ConnectionParameters.ProxyHost);
                if (ConnectionParameters.ProxyPort != null)
                    proxyUri.Port = (int)ConnectionParameters.ProxyPort;
                binding.ProxyAddress = proxyUri.Uri;
                binding.UseDefaultWebProxy = false;
            }

            //Nastavení ověření
            if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.Certificate)
            {
                // Init loads the certificate only for the Certificate method, so parameters set in
                // code must supply it themselves.
                if (ConnectionParameters.ClientCertificate == null)
                {
                    ErrMessage = "PrepareClientWS: Client certificate is not set.";
                    return null;
                }
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            }
            else if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.BasicAuthentication)
            {
                if (ConnectionParameters.UserName == null || ConnectionParameters.UserName.Length == 0
                    || ConnectionParameters.Password == null || ConnectionParameters.Password.Length == 0)
                {
                    ErrMessage = "PrepareClientWS: UserName or password not found";
                    return null;
                }
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            }
            else if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.None)
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            else //neznámá metoda ověření
            {
                // This is reached by numeric values that parsed from the config file but name no
                // member.
                ErrMessage = "PrepareClientWS: Invalid value of the ConnectionParameters.AuthenticationMethod property.";
                return null;
            }

            //Vytvoření proxy
            var proxy = new preukaz_PortTypeClient(binding, endpoint);

            //Nastavení hodnot ověření
            if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.Certificate)
                proxy.ClientCredentials.ClientCertificate.Certificate = ConnectionParameters.ClientCertificate;
            else if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.BasicAuthentication)
            {
                proxy.ClientCredentials.UserName.UserName = ConnectionParameters.UserName;
                proxy.ClientCredentials.UserName.Password = ConnectionParameters.Password;
            }

            return proxy;
        }

    }

    /// <summary>
    /// COM rozhraní třídy SyvirexModul pro externí aplikaci
    /// </summary>
    [Guid("B94C8D37-6B7A-4E34-9EAC-895FFDCE7210")]
    [ComVisible(true)]
    // ReSharper disable once InconsistentNaming
    public interface ISyvirexModul
    {
        /// <summary>
        /// Osobní informace ve formátu XML (vrací webová služba)
        /// </summary>
        string PersonInfo { get; }

        /// <summary>
        /// Popis poslední zachycené chyby
        /// </summary>
        string LastErrorMessage { get; }

        /// <summary>
        /// Nastavuje konfiguraci pro připojaní WS
        /// </summary>
        bool SetWSConfig(string configFileName);

        /// <summary>
        /// Provede dotaz na info dané Osoby
        /// </summary>
        bool GetPersonInfo(string personID);

        /// <summary>
        /// Nahrání certifikátu pro danou osobu
        /// </summary>
        bool UploadCert(string personID);

        /// <summary>
        /// Přidá certifikát do seznamu certifikátu pro metodu UploadCert
        /// </summary>
        void AddCertificate(string type, string content);

        /// <summary>
        /// Vyčistí seznam certifikátů
        /// </summary>
        void ClearCertList();

        /// <summary>
        /// Vrací počet certifikátů v seznamu
        /// </summary>
        int GetCountCertList();
    }

    /// <summary>
    /// Třída pro COM rozhraní do externí aplikace
    /// Jméno třídy musí být v tomto formátu a nesmí se měnit, stejně tak GUID rozhraní a třídy, které jsou v ní obsažené
    /// </summary>
    [Guid("A5FA77D9-308C-4946-897D-F7BFE8404B76")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    // ReSharper disable once InconsistentNaming
    public class SyvirexModul : ISyvirexModul
    {
        /// <summary>
        /// The list is per instance, while the configuration, the last error and PersonInfoXML live
        /// in static WSUtil members shared by every instance in the process.
        /// </summary>
        private List<certificate> _certList;


        /// <summary>
        /// Osobní informace ve formátu XML (vrací webová služba)
        /// </summary>
        public string PersonInfo
        {
            get { return WSUtil.PersonInfoXML; }
        }


        /// <summary>
        /// Popis poslední zachycené chyby
        /// </summary>
        public string LastErrorMessage
        {
            get { return WSUtil.ErrMessage; }
        }

        /// <summary>
        /// Nastavuje konfiguraci pro připojaní WS
        /// </summary>
        /// <param name="configFileName">Jméno konfiguračního souboru</param>
        /// <returns></returns>
        public bool SetWSConfig(string configFileName)
        {
            return WSUtil.Init(configFileName);
        }

        /// <summary>
        /// Provede dotaz na info dané Osoby
        /// </summary>
        /// <param name="personID">personId, tj. Rodné číslo, IČO</param>
        /// <returns></returns>
        public bool GetPersonInfo(string personID)
        {
            try
            {
                // Catches whatever WSUtil lets through, so no exception crosses the COM boundary
                // and the host sees only false and LastErrorMessage.
                return WSUtil.GetInfo(personID);
            }
            catch (Exception e)
            {
                WSUtil.ErrMessage = "Err_GetPersonInfo: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Nahrání certifikátu pro danou osobu
        /// </summary>
        /// <param name="personID">personId, tj. Rodné číslo, IČO</param>
        /// <returns></returns>
        public bool UploadCert(string personID)
        {
            try
            {
                // A list that was never filled is null here, and UploadCerts reports it as empty.
                return WSUtil.UploadCerts(personID, _certList);
            }
            catch (Exception e)
            {
                WSUtil.ErrMessage = "Err_UploadCert: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Přidá certifikát do seznamu certifikátu pro metodu UploadCert
        /// </summary>
        /// <param name="type">Kód typu souboru</param>
        /// <param name="content">Obsah souboru pro upload</param>
        public void AddCertificate(string type, string content)
        {
            try
            {
                if (_certList == null)
                    _certList = new List<certificate>();
                // Type and content are stored as given, null included, with no validation.
                var cert = new certificate {type = type, content = content};
                _certList.Add(cert);
            }
            catch (Exception ex)
            {
                // The method returns nothing, so a failure shows only in LastErrorMessage.
                WSUtil.ErrMessage = "AddCertErr: " + ex.Message;
            }
        }

        /// <summary>
        /// Vyčistí seznam certifikátů
        /// </summary>
        public void ClearCertList()
        {
            if (_certList != null)
                _certList.Clear();
        }

        /// <summary>
        /// Vrací počet certifikátů v seznamu
        /// </summary>
        public int GetCountCertList()
        {
            return _certList == null ? 0 : _certList.Count();
        }



    }
}
