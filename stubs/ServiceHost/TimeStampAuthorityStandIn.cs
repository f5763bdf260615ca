// Stand-in for a time-stamping authority (a TSA provider's server, an outside service): an RFC 3161 time-stamp
// server on the address of the TimeStampAuthorityAddress setting (127.0.0.1). It answers a time-stamp request
// (application/timestamp-query, POST) with a time-stamp response signed by a key and certificate (extended key use:
// time stamping) it makes when it starts; the time is this machine's clock. Built on BouncyCastle's TSP classes.
namespace ServiceHost
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using System.Threading;
    using Org.BouncyCastle.Asn1.X509;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.Crypto.Generators;
    using Org.BouncyCastle.Crypto.Operators;
    using Org.BouncyCastle.Math;
    using Org.BouncyCastle.Security;
    using Org.BouncyCastle.Tsp;
    using Org.BouncyCastle.Utilities.Collections;
    using Org.BouncyCastle.X509;

    public class TimeStampAuthorityStandIn
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly TimeStampResponseGenerator responses;
        private long serialNumber = DateTime.UtcNow.Ticks;

        public TimeStampAuthorityStandIn(string address)
        {
            var random = new SecureRandom();
            var keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair key = keys.GenerateKeyPair();
            var name = new X509Name("CN=Local time-stamping authority");
            var certificates = new X509V3CertificateGenerator();
            certificates.SetSerialNumber(BigInteger.One);
            certificates.SetIssuerDN(name);
            certificates.SetSubjectDN(name);
            certificates.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificates.SetNotAfter(DateTime.UtcNow.AddYears(1));
            certificates.SetPublicKey(key.Public);
            certificates.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.id_kp_timeStamping));
            // The certificate is self-signed and made anew at each start, so its tokens chain to
            // no trusted root, unlike a public time-stamping authority's certificate.
            X509Certificate certificate = certificates.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private, random));

            var tokens = new TimeStampTokenGenerator(key.Private, certificate, TspAlgorithms.Sha256, "1.2.3.4.1");
            tokens.SetCertificates(CollectionUtilities.CreateStore(new[] { certificate }));
            responses = new TimeStampResponseGenerator(tokens, TspAlgorithms.Allowed);
            listener.Prefixes.Add(address);
        }

        /// <summary>Starts the server named by the TimeStampAuthorityAddress setting (none when it is not set); a taken address (another host's) is passed over.</summary>
        public static void StartFromConfiguration()
        {
            string address = ConfigurationManager.AppSettings["TimeStampAuthorityAddress"];
            if (string.IsNullOrEmpty(address))
                return;
            try
            {
                var authority = new TimeStampAuthorityStandIn(address);
                authority.listener.Start();
                new Thread(authority.Serve) { IsBackground = true }.Start();
                Console.WriteLine("time-stamping authority on " + address);
            }
            catch (Exception e) when (e is HttpListenerException || e is System.Net.Sockets.SocketException)
            {
                Console.WriteLine("time-stamping authority not started on " + address + ": " + e.Message);
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    var body = new MemoryStream();
                    // Any method and content type are taken here; only the body is read.
                    context.Request.InputStream.CopyTo(body);
                    var request = new TimeStampRequest(body.ToArray());
                    TimeStampResponse response = responses.Generate(request, BigInteger.ValueOf(Interlocked.Increment(ref serialNumber)), DateTime.UtcNow);
                    byte[] answer = response.GetEncoded();
                    context.Response.ContentType = "application/timestamp-reply";
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                }
                catch (Exception e)
                {
                    // A request that cannot be handled gets HTTP 400 with the message as text,
                    // where an RFC 3161 server answers a time-stamp response with a rejection
                    // status.
                    context.Response.StatusCode = 400;
                    byte[] answer = System.Text.Encoding.UTF8.GetBytes(e.Message);
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                }
                context.Response.Close();
            }
        }
    }
}
