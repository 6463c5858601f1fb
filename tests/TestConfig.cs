/*
 * Builds WSConfig XML by plain string concatenation, writes each document to a new GUID-named file
 * in one temporary folder and returns the file's path. Values are inserted without escaping, so
 * callers pass ready XML fragments such as None or the output of Certificate.
 */
using System;
using System.IO;

namespace TalveZa.Tests
{
    /// <summary>
    /// Zapisuje konfigurační soubory testů do dočasné složky
    /// </summary>
    internal static class TestConfig
    {
        public const string None = "<AuthenticationMethod>None</AuthenticationMethod>";

        private static readonly string Folder = Directory.CreateTempSubdirectory("talveza-tests").FullName;

        public static string Certificate(string file, string password)
        {
            // password is an XML fragment, either a whole Password element or empty, and it is
            // placed right after the Certificate element.
            return "<AuthenticationMethod>Certificate</AuthenticationMethod><CertificateAuthentication><Certificate>"
                   + file + "</Certificate>" + password + "</CertificateAuthentication>";
        }

        public static string Write(string content)
        {
            var path = Path.Combine(Folder, Guid.NewGuid() + ".xml");
            File.WriteAllText(path, content);
            return path;
        }

        public static string Write(string url, string authentication, string proxy = "")
        {
            return Write("<WSConfig><Service><URL>" + url + "</URL></Service>" + proxy
                         + "<Authentication>" + authentication + "</Authentication></WSConfig>");
        }
    }
}
