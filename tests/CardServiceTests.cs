/*
 * Drives SyvirexModul against the card service process from CardServiceFixture, which all tests of
 * this class share. xUnit builds a new instance of the class per test, so each test gets a fresh
 * module, which the constructor configures for plain http without authentication. Tests that need
 * https, Basic credentials, a client certificate or a proxy first load their own configuration
 * into that module. Results are checked through return values, LastErrorMessage and PersonInfo,
 * and through lines the service printed.
 */
using System;
using System.IO;
using Xunit;

namespace TalveZa.Tests
{
    public class CardServiceTests : IClassFixture<CardServiceFixture>
    {
        private readonly CardServiceFixture _service;
        private readonly SyvirexModul _modul = new SyvirexModul();

        public CardServiceTests(CardServiceFixture service)
        {
            _service = service;
            // LastErrorMessage is passed as the assert message, so a failed load shows the
            // module's own reason.
            Assert.True(_modul.SetWSConfig(TestConfig.Write("http://127.0.0.1:" + service.HttpPort + "/preukaz", TestConfig.None)), _modul.LastErrorMessage);
        }

        [Fact]
        public void GetPersonInfo_KnownPerson_GivesXmlWithoutNamespaces()
        {
            Assert.True(_modul.GetPersonInfo("7001011234"), _modul.LastErrorMessage);

            // PersonInfo is expected to be serialized XML with a UTF-16 declaration and no
            // namespace declarations at all.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-16\"?>", _modul.PersonInfo);
            Assert.Contains("<givenName>Jan</givenName>", _modul.PersonInfo);
            Assert.DoesNotContain("xmlns", _modul.PersonInfo);
        }

        [Fact]
        public void GetPersonInfo_ReportsUnknownPersonAndUnreachableService()
        {
            // The service answers status notFound for an ID it doesn't know, and the module
            // reports this as a failure.
            Assert.False(_modul.GetPersonInfo("0000000000"));
            Assert.Equal("GetInfoResponse_status: notFound", _modul.LastErrorMessage);

            // Nothing listens on a port that FreePort has just released, so the lookup fails with
            // a GetInfoErr message, and PersonInfo is expected to be an empty string afterwards.
            Assert.True(_modul.SetWSConfig(TestConfig.Write("http://127.0.0.1:" + CardServiceFixture.FreePort() + "/preukaz", TestConfig.None)));
            Assert.False(_modul.GetPersonInfo("7001011234"));
            Assert.StartsWith("GetInfoErr: ", _modul.LastErrorMessage);
            Assert.Equal("", _modul.PersonInfo);
        }

        [Fact]
        public void GetPersonInfo_OverHttpsWithBasicAuthentication()
        {
            // The https listener binds localhost, hence that host name here. The service accepts
            // Basic credentials only if they equal the ones it is configured with, and otherwise
            // answers 401.
            Assert.True(_modul.SetWSConfig(TestConfig.Write("https://localhost:" + _service.HttpsPort + "/preukaz",
                "<AuthenticationMethod>BasicAuthentication</AuthenticationMethod>"
                + "<BasicAuthentication><UserName>preukaz</UserName><Password>heslo456</Password></BasicAuthentication>")), _modul.LastErrorMessage);

            Assert.True(_modul.GetPersonInfo("7001011234"), _modul.LastErrorMessage);
            Assert.Contains("<givenName>Jan</givenName>", _modul.PersonInfo);
        }

        [Theory]
        [InlineData("client.p12", "<Password>heslo123</Password>", "CN=Jan Novak")]
        [InlineData("client-nopass.p12", "", "CN=Eva Svobodova")]
        public void GetPersonInfo_OverHttpsWithClientCertificate(string file, string password, string subject)
        {
            // client-nopass.p12 comes with no Password element at all. Each case checks the
            // subject the service logged, which shows which certificate reached it.
            Assert.True(_modul.SetWSConfig(TestConfig.Write("https://localhost:" + _service.HttpsPort + "/preukaz",
                TestConfig.Certificate(Path.Combine(AppContext.BaseDirectory, "certs", file), password))), _modul.LastErrorMessage);

            Assert.True(_modul.GetPersonInfo("8555051234"), _modul.LastErrorMessage);
            Assert.Contains("<givenName>Eva</givenName>", _modul.PersonInfo);
            Assert.True(_service.Printed("client certificate: " + subject));
        }

        [Fact]
        public void GetPersonInfo_ThroughTheConfiguredProxy()
        {
            var proxy = "<Proxy><Host>127.0.0.1</Host><Port>" + _service.HttpPort + "</Port></Proxy>";
            // The URL points at an unused port, so the lookup can succeed only if the request goes
            // through the proxy, which is the service's own http port.
            Assert.True(_modul.SetWSConfig(TestConfig.Write("http://127.0.0.1:" + CardServiceFixture.FreePort() + "/preukaz", TestConfig.None, proxy)));

            Assert.True(_modul.GetPersonInfo("7001011234"), _modul.LastErrorMessage);
            Assert.Contains("<givenName>Jan</givenName>", _modul.PersonInfo);
        }

        [Fact]
        public void UploadCert_SendsTheListToThePerson()
        {
            // The contents are 4 and 8 characters long, which matches the character counts the
            // service logs in the Printed checks below.
            _modul.AddCertificate("cer", "QUJD");
            _modul.AddCertificate("p12", "REVGR0g=");

            Assert.True(_modul.UploadCert("8555051234"), _modul.LastErrorMessage);
            // The stored count covers every certificate uploaded for the person since the service
            // started. These checks expect 1 and 2, and among these tests only this one uploads to
            // 8555051234.
            Assert.True(_service.Printed("uploadCertificate 8555051234: cer, 4 znaků, uloženo 1"));
            Assert.True(_service.Printed("uploadCertificate 8555051234: p12, 8 znaků, uloženo 2"));

            // The list isn't cleared between the two calls, so the expected failure is the unknown
            // person's notFound status.
            Assert.False(_modul.UploadCert("0000000000"));
            Assert.Equal("UploadCertResponse_status: notFound", _modul.LastErrorMessage);
        }

        [Fact]
        public void ClearCertList_EmptiesTheListForUploadCert()
        {
            _modul.AddCertificate("cer", "QUJD");
            _modul.AddCertificate("cer", "QUJD");
            Assert.Equal(2, _modul.GetCountCertList());

            _modul.ClearCertList();

            Assert.Equal(0, _modul.GetCountCertList());
            // With the list emptied, UploadCert is expected to fail with the empty-list message
            // rather than with a status from the service.
            Assert.False(_modul.UploadCert("7001011234"));
            Assert.Equal("UploadCert: List of Certificates is null or empty.", _modul.LastErrorMessage);
        }
    }
}
