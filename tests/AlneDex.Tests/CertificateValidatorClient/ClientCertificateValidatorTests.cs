/*
 * Generates throwaway certificates with the openssl command line in a temporary folder and passes
 * their DER bytes to ClientCertificateValidator, checking the holder fields, validity state and
 * dates in the answer, and the fault raised for bytes that are no certificate. The one-time setup
 * starts the host and creates the folder before any test; the teardown deletes the folder with
 * every file made in it. Each certificate gets fresh GUID file names, so tests never overwrite
 * each other's files. The tests need an openssl executable on the path, and any failed openssl run
 * fails the test with openssl's error output.
 */
namespace AlneDex.Tests.CertificateValidatorClient
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.ServiceModel;
    using AlneDex.CertificateValidator.Client;
    using NUnit.Framework;

    // Part 012: ClientCertificateValidator's calls cross WCF to stubs/ServiceHost's certificate validator,
    // which reads certificates made here with openssl.
    [TestFixture]
    public class ClientCertificateValidatorTests
    {
        /// <summary>
        /// Created in the one-time setup and deleted recursively in teardown; SelfSigned writes
        /// every key, request, index and certificate file here.
        /// </summary>
        private string folder;

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
            // A new GUID per fixture run keeps separate runs from sharing or colliding on files.
            this.folder = Path.Combine(Path.GetTempPath(), "certificates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.folder);
        }

        [OneTimeTearDown]
        public void RemoveCertificates()
        {
            Directory.Delete(this.folder, true);
        }

        [Test]
        public void ValidateCertificateAnswersAValidCertificateWithItsHoldersData()
        {
            // The subject sets every field the answer is checked against: country, organization,
            // unit, common name and email.
            byte[] certificate = this.SelfSigned("/C=PT/O=Test Company/OU=Buyers/CN=Ana Silva/emailAddress=ana@example.test", null);

            using (var validator = new ClientCertificateValidator())
            {
                BusinessCertificate answer = validator.ValidateCertificate(certificate, "device", "user1", "company1");

                Assert.That(answer.Validity, Is.EqualTo(ValidityDataContract.Valid));
                Assert.That(answer.FullName, Is.EqualTo("Ana Silva"));
                Assert.That(answer.CompanyName, Is.EqualTo("Test Company"));
                Assert.That(answer.Department, Is.EqualTo("Buyers"));
                Assert.That(answer.UserCountry, Is.EqualTo("PT"));
                Assert.That(answer.UserEmail, Is.EqualTo("ana@example.test"));
                // A self-signed certificate's issuer is its own subject, so the issuer holds the
                // common name too.
                Assert.That(answer.Issuer, Does.Contain("CN=Ana Silva"));
                Assert.That(answer.ValidFrom, Is.LessThanOrEqualTo(DateTime.Now));
                // The certificate is made valid for 30 days, so its end lies more than 29 days
                // ahead; the spare day absorbs the time between creation and this check.
                Assert.That(answer.ValidTo, Is.GreaterThan(DateTime.Now.AddDays(29)));
                Assert.That(answer.BinaryData, Is.EqualTo(certificate));
            }
        }

        [Test]
        public void ValidateCertificateAnswersAnExpiredCertificateNotValid()
        {
            // Both the start and the end lie in the past, so the certificate was once valid but
            // has now expired.
            byte[] certificate = this.SelfSigned("/CN=Old Holder", "20200101000000Z 20210101000000Z");

            using (var validator = new ClientCertificateValidator())
            {
                BusinessCertificate answer = validator.ValidateCertificate(certificate, "device", "user1", "company1");

                Assert.That(answer.Validity, Is.EqualTo(ValidityDataContract.Expired));
                Assert.That(answer.FullName, Is.EqualTo("Old Holder"));
                // The end date is given to openssl in UTC, while the answer is expected in local
                // time, hence the conversion.
                Assert.That(answer.ValidTo, Is.EqualTo(new DateTime(2021, 1, 1, 0, 0, 0, DateTimeKind.Utc).ToLocalTime()));
            }
        }

        [Test]
        public void ValidateCertificateOnBytesThatAreNoCertificateGetsTheServicesError()
        {
            using (var validator = new ClientCertificateValidator())
            {
                // Four arbitrary bytes cannot be parsed as a certificate; the service's exception
                // reaches the client as a FaultException carrying ExceptionDetail, whose Type
                // names the cryptographic exception.
                var fault = Assert.Throws<FaultException<ExceptionDetail>>(() => validator.ValidateCertificate(new byte[] { 1, 2, 3, 4 }, "device", "user1", "company1"));
                Assert.That(fault.Detail.Type, Does.Contain("Cryptographic"));
            }
        }

        [Test]
        public void PreValidatecertificateReadsTheCertificateAlone()
        {
            byte[] certificate = this.SelfSigned("/CN=Rui Costa", null);

            using (var validator = new ClientCertificateValidator())
                Assert.That(validator.PreValidatecertificate(certificate, "user1", null).FullName, Is.EqualTo("Rui Costa"));
        }

        // A self-signed certificate (DER) for the subject, valid 30 days from now, or between the given dates ("start end", openssl ca form).
        private byte[] SelfSigned(string subject, string dates)
        {
            string name = Guid.NewGuid().ToString("N");
            string key = Path.Combine(this.folder, name + ".key"), pem = Path.Combine(this.folder, name + ".pem"), der = Path.Combine(this.folder, name + ".der");
            // Without dates, a single req -x509 call both makes the key and self-signs the
            // certificate for 30 days.
            if (dates == null)
            {
                OpenSsl($"req -x509 -newkey rsa:2048 -nodes -keyout \"{key}\" -out \"{pem}\" -days 30 -subj \"{subject}\"");
            }
            else
            {
                // The dated path goes through openssl ca, which takes -startdate and -enddate; ca
                // needs a config naming an index database, a folder for new certificates and a
                // policy, all written here.
                string request = Path.Combine(this.folder, name + ".csr"), config = Path.Combine(this.folder, name + ".cnf");
                File.WriteAllText(Path.Combine(this.folder, name + ".index"), string.Empty);
                // The policy only requires that commonName be supplied, so a subject holding just
                // a CN passes, and rand_serial spares the need for a serial file.
                File.WriteAllText(config, $"[ca]\ndefault_ca = own\n[own]\ndatabase = {this.folder}/{name}.index\nnew_certs_dir = {this.folder}\nrand_serial = yes\ndefault_md = sha256\npolicy = any\n[any]\ncommonName = supplied\n");
                // The dates string is split on a space into start and end; a string with no space
                // leaves span[1] missing and throws.
                string[] span = dates.Split(' ');
                OpenSsl($"req -new -newkey rsa:2048 -nodes -keyout \"{key}\" -out \"{request}\" -subj \"{subject}\"");
                OpenSsl($"ca -batch -config \"{config}\" -selfsign -keyfile \"{key}\" -in \"{request}\" -startdate {span[0]} -enddate {span[1]} -out \"{pem}\"");
            }
            // Both paths leave a PEM file, and it is converted to DER because the validator is
            // handed DER bytes.
            OpenSsl($"x509 -in \"{pem}\" -outform DER -out \"{der}\"");
            return File.ReadAllBytes(der);
        }

        private static void OpenSsl(string arguments)
        {
            // Standard error is redirected so that a failure's message can be put into the
            // assertion.
            using (Process openssl = Process.Start(new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardError = true }))
            {
                // Reading standard error to the end before WaitForExit keeps the process from
                // blocking on a full pipe buffer.
                string error = openssl.StandardError.ReadToEnd();
                openssl.WaitForExit();
                Assert.That(openssl.ExitCode, Is.EqualTo(0), "openssl " + arguments + ": " + error);
            }
        }
    }
}
