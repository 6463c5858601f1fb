/*
 * Checks SetWSConfig on its own: a valid http configuration, each kind of load error, and
 * certificate files that can't be read. Each failing case asserts that SetWSConfig returns false
 * and checks only the beginning of LastErrorMessage.
 */
using System;
using System.IO;
using Xunit;

// WSUtil drží konfiguraci a poslední chybu ve statických členech
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalveZa.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void SetWSConfig_NoneOverHttp_Succeeds()
        {
            var modul = new SyvirexModul();

            Assert.True(modul.SetWSConfig(TestConfig.Write("http://127.0.0.1:8080/preukaz", TestConfig.None)), modul.LastErrorMessage);
        }

        [Fact]
        public void SetWSConfig_ReportsEachLoadError()
        {
            var modul = new SyvirexModul();
            // The cases run from a missing file, through text that is not XML, to XML that has
            // Authentication but no Service element, and to an AuthenticationMethod value that is
            // not accepted.
            var cases = new[]
            {
                (Path.Combine(Path.GetTempPath(), "talveza-missing.xml"), "Konfigurační soubor nebyl nalezen: "),
                (TestConfig.Write("tohle není XML"), "Chyba při parsování konfiguračního souboru: "),
                (TestConfig.Write("<WSConfig><Authentication>" + TestConfig.None + "</Authentication></WSConfig>"),
                    "ConfigFile_Err: Config file does not contain element SERVICE"),
                (TestConfig.Write("http://127.0.0.1:8080/preukaz", "<AuthenticationMethod>Kerberos</AuthenticationMethod>"),
                    "ConfigFile_Err: Element Authentication/AuthenticationMethod not found or contains an invalid value."),
            };

            // One module is reused for every case, and each case expects a different message, so
            // each failed load must replace the previous LastErrorMessage.
            foreach (var (file, message) in cases)
            {
                Assert.False(modul.SetWSConfig(file));
                Assert.StartsWith(message, modul.LastErrorMessage);
            }
        }

        [Fact]
        public void SetWSConfig_ReportsUnreadableCertificate()
        {
            var modul = new SyvirexModul();
            var certificates = Path.Combine(AppContext.BaseDirectory, "certs");

            // A wrong password for an existing PKCS12 file gives the PKCS12 message. A file that
            // doesn't exist gives the connection-parameters message instead.
            Assert.False(modul.SetWSConfig(TestConfig.Write("https://localhost/preukaz",
                TestConfig.Certificate(Path.Combine(certificates, "client.p12"), "<Password>spatne</Password>"))));
            Assert.StartsWith("Chyba při načtení certifikátu z PKCS12: ", modul.LastErrorMessage);

            Assert.False(modul.SetWSConfig(TestConfig.Write("https://localhost/preukaz",
                TestConfig.Certificate(Path.Combine(certificates, "missing.p12"), ""))));
            Assert.StartsWith("Error while preparing connection parameters: ", modul.LastErrorMessage);
        }
    }
}
