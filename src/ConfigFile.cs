/*
 * Reads the connection settings XML into a ConfigFile by checking the root's Service, optional
 * Proxy and Authentication elements in that order. Load stops at the first missing or empty
 * required value, puts a message in WSUtil.ErrMessage and returns null. A missing file or
 * malformed XML throws instead. The parsed authentication method decides what is read next:
 * Certificate reads a file path and optional password, BasicAuthentication requires a user name
 * and password, and None reads nothing more.
 */
using System;
using System.Xml;
using System.Xml.Linq;

namespace TalveZa
{
    // ReSharper disable once InconsistentNaming
    public class ConfigFile
    {
        /// <summary>
        /// Backing field kept so Load can pass it straight to Enum.TryParse as an out argument,
        /// which a property cannot be.
        /// </summary>
        private AuthenticationMethod _authenticationMethod;

        public string URL { get; set; }
        public int? Port { get; set; }
        public string ProxyHost { get; set; }
        public int? ProxyPort { get; set; }
        public string CertificateFile { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Shared by both methods: optional for Certificate, required for BasicAuthentication.
        /// </summary>
        public string Password { get; set; }
        public AuthenticationMethod AuthenticationMethod
        {
            get { return _authenticationMethod;}
            set { _authenticationMethod = value; }
        }

        public static ConfigFile Load(string filename)
        {
            var configFile = new ConfigFile();
            XElement topElement;
            // DTDs are prohibited, so a document carrying one fails with an XmlException. No
            // resolver is set and whitespace-only nodes are dropped.
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = true };
            using (var reader = XmlReader.Create(filename, readerSettings))
                topElement = XElement.Load(reader);

            var serviceElement = topElement.Element("Service");
            if (serviceElement == null)
            {
                WSUtil.ErrMessage = "ConfigFile_Err: Config file does not contain element SERVICE";
                return null;
            }
            configFile.URL = (string)serviceElement.Element("URL");
            // Null when Service/Port is absent; the explicit int? conversion throws
            // FormatException on text such as "abc".
            configFile.Port = (int?)serviceElement.Element("Port");
            // Port is read before this check, so bad Port text throws even when URL is also
            // missing.
            if (String.IsNullOrEmpty(configFile.URL))
            {
                WSUtil.ErrMessage = "ConfigFile_Err: Element Service/URL not found or contains an invalid value.";
                return null;
            }

            var proxyElement = topElement.Element("Proxy");
            // The whole Proxy element is optional, but once present its Host must be non-empty
            // while Port may be absent.
            if (proxyElement != null)
            {
                configFile.ProxyHost = (string)proxyElement.Element("Host");
                configFile.ProxyPort = (int?)proxyElement.Element("Port");
                if (String.IsNullOrEmpty(configFile.ProxyHost))
                {
                    WSUtil.ErrMessage = "ConfigFile_Err: Element Proxy/Host not found or contains an invalid value";
                    return null;
                }
            }

            var authenticationElement = topElement.Element("Authentication");
            if (authenticationElement == null)
            {
                WSUtil.ErrMessage = "ConfigFile_Err: Config file does not contain element AUTHENTICATION";
                return null;
            }
            //nacteni hodnoty Authentication/AuthenticationMethod
            var xmlAuthenticationMethod = (string)authenticationElement.Element("AuthenticationMethod");
            // TryParse here is case-sensitive and also takes numeric text: "1" yields Certificate,
            // and an undefined number such as "7" succeeds too. A missing element gives null,
            // which fails.
            if (!Enum.TryParse(xmlAuthenticationMethod, out configFile._authenticationMethod))
            {
                WSUtil.ErrMessage = "ConfigFile_Err: Element Authentication/AuthenticationMethod not found or contains an invalid value.";
                return null;
            }
            //pokud je vsak zadana metoda certificate, nacteme navic tam zadane hodnoty
            if (configFile.AuthenticationMethod == AuthenticationMethod.Certificate)
            {
                var certificateAuthenticationElement = authenticationElement.Element("CertificateAuthentication");
                if (certificateAuthenticationElement == null)
                {
                    WSUtil.ErrMessage = "ConfigFile_Err: Config file does not contain element Authentication/CertificateAuthentication.";
                    return null;
                }
                configFile.CertificateFile = (string)certificateAuthenticationElement.Element("Certificate");
                if (String.IsNullOrEmpty(configFile.CertificateFile))
                {
                    WSUtil.ErrMessage = "ConfigFile_Err: Element Authentication/CertificateAuthentication/Certificate not found or contains an invalid value.";
                    return null;
                }
                // The password stays optional here; null or empty means the certificate file is
                // opened without one.
                configFile.Password = (string)certificateAuthenticationElement.Element("Password");
            }
            //pokud je vsak zadana metoda BasicAuthentication, nacteme navic tam zadane hodnoty
            else if (configFile.AuthenticationMethod == AuthenticationMethod.BasicAuthentication)
            {
                var basicAuthenticationElement = authenticationElement.Element("BasicAuthentication");
                if (basicAuthenticationElement == null)
                {
                    WSUtil.ErrMessage = "ConfigFile_Err: Config file does not contain element Authentication/BasicAuthentication.";
                    return null;
                }
                configFile.UserName = (string)basicAuthenticationElement.Element("UserName");
                if (String.IsNullOrEmpty(configFile.UserName))
                {
                    WSUtil.ErrMessage = "ConfigFile_Err: Element Authentication/BasicAuthentication/UserName not found or contains an invalid value.";
                    return null;
                }
                configFile.Password = (string)basicAuthenticationElement.Element("Password");
                if (String.IsNullOrEmpty(configFile.Password))
                {
                    WSUtil.ErrMessage = "ConfigFile_Err: Element Authentication/BasicAuthentication/Password not found or contains an invalid value.";
                    return null;
                }
            }
            // Also reached for None, or for an undefined numeric method, with no credential fields
            // read.
            return configFile;
        }
    }
}
