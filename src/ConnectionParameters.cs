using System.Security.Cryptography.X509Certificates;

namespace TalveZa
{
    /// <summary>
    /// Způsob ověření připojení ke službě
    /// </summary>
    public enum AuthenticationMethod
    {
        /// <summary>
        /// Bez ověření
        /// </summary>
        None,

        /// <summary>
        /// Ověření klientským certifikátem
        /// </summary>
        Certificate,

        /// <summary>
        /// Ověření jménem a heslem
        /// </summary>
        BasicAuthentication
    }

    /// <summary>
    /// Parametry připojení k webové službě
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class ConnectionParameters
    {
        /// <summary>
        /// Adresa služby
        /// </summary>
        public string ServerURI { get; set; }

        /// <summary>
        /// Port služby
        /// </summary>
        public int? ServerPort { get; set; }

        /// <summary>
        /// Adresa HTTP proxy serveru
        /// </summary>
        public string ProxyHost { get; set; }

        /// <summary>
        /// Port HTTP proxy serveru
        /// </summary>
        public int? ProxyPort { get; set; }

        /// <summary>
        /// Způsob pro ověření připojení ke službě
        /// </summary>
        public AuthenticationMethod AuthenticationMethod { get; set; }

        /// <summary>
        /// Klientský certifikát
        /// </summary>
        public X509Certificate2 ClientCertificate { get; set; }

        /// <summary>
        /// Jméno uživatele
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Heslo uživatele
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ConnectionParameters()
        {
            // None is the default, so parameters built in code without choosing a method connect
            // without credentials. PrepareClientWS then ignores ClientCertificate, UserName and
            // Password even when they are filled.
            AuthenticationMethod = AuthenticationMethod.None;
        }
    }
}
