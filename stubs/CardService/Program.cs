// Stand-in for the card service, which can't be had here. It answers the SOAP 1.1 calls
// getInfo and uploadCertificate of preukaz_PortTypeClient on this machine, from persons.xml:
// open over http, and over https to a client certificate or to the Basic credentials of
// appsettings.json.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using TalveZa.GalroTec;

namespace TalveZa.CardService
{
    /// <summary>
    /// Náhrada kartové služby: CardService &lt;http port&gt; [&lt;https port&gt;]
    /// </summary>
    public static class Program
    {
        private const string ActionNamespace = "http://cardservice.example/schema/1.0/preukaz/";

        private static personInfo[] _persons;

        /// <summary>
        /// Nahrané certifikáty jednotlivých osob
        /// </summary>
        private static readonly ConcurrentDictionary<personInfo, List<certificate>> Certificates = new ConcurrentDictionary<personInfo, List<certificate>>();

        public static void Main(string[] args)
        {
            var serializer = new XmlSerializer(typeof(personInfo[]), new XmlRootAttribute("persons") { Namespace = "http://registry.example/schema/1.0/preukaz/" });
            using (var reader = XmlReader.Create(Path.Combine(AppContext.BaseDirectory, "persons.xml")))
                _persons = (personInfo[])serializer.Deserialize(reader);

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.ConfigureKestrel(kestrel =>
            {
                kestrel.Listen(IPAddress.Loopback, int.Parse(args[0]));
                if (args.Length > 1)
                    kestrel.ListenLocalhost(int.Parse(args[1]), listen => listen.UseHttps(https =>
                    {
                        https.ServerCertificate = X509Certificate2.CreateFromPemFile(
                            Path.Combine(AppContext.BaseDirectory, "localhost.crt"), Path.Combine(AppContext.BaseDirectory, "localhost.key"));
                        // Klient vlastnictví certifikátu prokáže už při TLS handshaku
                        https.ClientCertificateMode = ClientCertificateMode.AllowCertificate;
                        https.AllowAnyClientCertificate();
                    }));
            });

            var app = builder.Build();
            var basic = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                app.Configuration["BasicAuthentication:UserName"] + ":" + app.Configuration["BasicAuthentication:Password"]));
            app.Use(async (context, next) =>
            {
                if (!context.Request.IsHttps)
                    await next();
                else if (context.Connection.ClientCertificate != null)
                {
                    Console.WriteLine("client certificate: " + context.Connection.ClientCertificate.Subject);
                    await next();
                }
                else if (context.Request.Headers.Authorization == basic)
                    await next();
                else
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    context.Response.Headers.WWWAuthenticate = "Basic realm=\"CardService\"";
                }
            });
            app.Run(Answer);
            app.Run();
        }

        /// <summary>
        /// Přečte SOAP požadavek do kontraktu zprávy podle hlavičky SOAPAction a zapíše odpověď
        /// </summary>
        private static async Task Answer(HttpContext context)
        {
            var action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
            object response;
            if (action == ActionNamespace + "getInfo")
                response = GetInfo((getInfoRequest)await ReadRequest(context, typeof(getInfoRequest), action));
            else if (action == ActionNamespace + "uploadCertificate")
                response = UploadCertificate((uploadCertificateRequest)await ReadRequest(context, typeof(uploadCertificateRequest), action));
            else
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return;
            }

            // Bez akce, SOAP 1.1 bez WS-Addressing ji v hlavičce odpovědi nenese
            var reply = Converter(response.GetType(), null).ToMessage(response, MessageVersion.Soap11);
            var body = new MemoryStream();
            using (var writer = XmlDictionaryWriter.CreateTextWriter(body))
                reply.WriteMessage(writer);
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.Body.WriteAsync(body.ToArray());
        }

        private static async Task<object> ReadRequest(HttpContext context, Type messageContract, string action)
        {
            var body = new MemoryStream();
            await context.Request.Body.CopyToAsync(body);
            body.Position = 0;
            var message = Message.CreateMessage(XmlReader.Create(body), int.MaxValue, MessageVersion.Soap11);
            return Converter(messageContract, action).FromMessage(message);
        }

        private static TypedMessageConverter Converter(Type messageContract, string action)
        {
            return TypedMessageConverter.Create(messageContract, action, new XmlSerializerFormatAttribute());
        }

        private static personInfo FindPerson(personReference reference)
        {
            return _persons.FirstOrDefault(p => reference != null && reference.Item != null
                                                && (reference.Item == p.birthNumber || reference.Item == p.ico));
        }

        private static getInfoResponse GetInfo(getInfoRequest request)
        {
            var person = FindPerson(request.personReference);
            return person == null ? new getInfoResponse("notFound", null) : new getInfoResponse("ok", person);
        }

        private static uploadCertificateResponse UploadCertificate(uploadCertificateRequest request)
        {
            var person = FindPerson(request.personReference);
            if (person == null)
                return new uploadCertificateResponse("notFound");

            var held = Certificates.GetOrAdd(person, _ => new List<certificate>());
            lock (held)
            {
                foreach (var cert in request.certificate ?? new certificate[0])
                {
                    held.Add(cert);
                    Console.WriteLine("uploadCertificate " + request.personReference.Item + ": " + cert.type + ", " + (cert.content ?? "").Length
                                      + " znaků, uloženo " + held.Count);
                }
            }
            return new uploadCertificateResponse("ok");
        }
    }
}
