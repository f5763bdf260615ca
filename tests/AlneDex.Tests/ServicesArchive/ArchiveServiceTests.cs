/*
 * Calls the archive service through a WCF channel built from the Archive client endpoint, against
 * the host that ServiceHosting starts. A file reaches the archive only from the FTP server:
 * PutOnFtp uploads the bytes under a fresh id, and Store then has the service take them in. The
 * tests read files back through the service, from the storage folders under /tmp/alnedex-archive,
 * or through the web application. The signing test makes an RSA key and a self-signed certificate,
 * has the service compute a PDF hash on a signer thread, polls for that hash, signs it with
 * BouncyCastle CMS and validates the result.
 */
namespace AlneDex.Tests.ServicesArchive
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.ServiceModel;
    using System.Text;
    using System.Threading;
    using AlneDex.Services.Archive;
    using Ionic.Zip;
    using NUnit.Framework;
    using Org.BouncyCastle.Asn1.X509;
    using Org.BouncyCastle.Cms;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.Crypto.Generators;
    using Org.BouncyCastle.Crypto.Operators;
    using Org.BouncyCastle.Math;
    using Org.BouncyCastle.Security;
    using Org.BouncyCastle.Utilities.Collections;
    using Org.BouncyCastle.X509;
    using CommonSignatureHelper = Fenlalio.CommonLibrary.Helpers.SignatureHelper;

    // Part 021: the archive service under stubs/ServiceHost, called over WCF through a client of IArchiveService
    // (App.config's "Archive" endpoint); its FTP source is a vsftpd on 127.0.0.1; its storage folders are
    // the ones ArchiveResources.xml names.
    [TestFixture]
    public class ArchiveServiceTests
    {
        /// <summary>
        /// A single FTP server and channel serve every test; they start in Start and stop in Stop.
        /// </summary>
        private readonly FtpServer ftp = new FtpServer();
        private ChannelFactory<IArchiveService> factory;
        private IArchiveService archive;

        [OneTimeSetUp]
        public void Start()
        {
            Directory.CreateDirectory("/tmp/alnedex-archive/MagicBucket");
            this.ftp.Start();
            ServiceHosting.EnsureStarted();
            // Archive names a client endpoint in the test configuration; the one channel made here
            // is reused by every test.
            this.factory = new ChannelFactory<IArchiveService>("Archive");
            this.archive = this.factory.CreateChannel();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            ((ICommunicationObject)this.archive).Abort();
            // Abort ends the channel and factory at once, without waiting for a graceful close.
            this.factory.Abort();
            this.ftp.Stop();
        }

        [Test]
        public void StoreFileTakesTheFileFromTheFtpSourceIntoTheArchive()
        {
            string fileId = this.PutOnFtp(Encoding.UTF8.GetBytes("tender annex"));

            // StoreFile reads the file named fileId from the FTP URL; the test then expects it in
            // /tmp/alnedex-archive/File under the same name, with the same text.
            Assert.That(this.archive.StoreFile(0, fileId, this.ftp.Url, null, false), Is.True);
            Assert.That(File.ReadAllText("/tmp/alnedex-archive/File/" + fileId), Is.EqualTo("tender annex"));
        }

        [Test]
        public void FileExistsAnswersForAStoredFileAndNotForAnUnknownOne()
        {
            string fileId = this.Store(Encoding.UTF8.GetBytes("known"));

            Assert.That(this.archive.FileExists(fileId, "File"), Is.True);
            // The unknown id is a fresh Guid, so it names no stored file.
            Assert.That(this.archive.FileExists(Guid.NewGuid().ToString("N"), "File"), Is.False);
        }

        [Test]
        public void RetrieveFileDataGivesBackTheStoredBytes()
        {
            // 70000 bytes, more than 65536, each being i*7 cut to one byte: for example, i = 37
            // gives 259, which is stored as 3.
            byte[] data = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            string fileId = this.Store(data);

            Assert.That(this.archive.RetrieveFileDataWithoutValidation(fileId), Is.EqualTo(data));
        }

        [Test]
        public void RetrieveFileDataGivesNothingWhenTheDocumentsServiceGrantsNoAccess()
        {
            string fileId = this.Store(Encoding.UTF8.GetBytes("restricted"));

            // The documents service address and the lists C042 and Company are passed as they
            // stand; when access is not granted, the expected answer is null, not a fault.
            Assert.That(this.archive.RetrieveFileData(fileId, "net.tcp://127.0.0.1:1/Documents", new List<string> { "C042" }, new List<string> { "Company" }), Is.Null);
        }

        [Test]
        public void StoreTempFileAndStorePublicFileKeepTheFilesInTheirLocations()
        {
            string tempId = this.PutOnFtp(Encoding.UTF8.GetBytes("draft"));
            string publicId = this.PutOnFtp(Encoding.UTF8.GetBytes("notice"));

            Assert.That(this.archive.StoreTempFile(tempId, this.ftp.Url, "maria", "C042", null, false), Is.True);
            Assert.That(this.archive.StorePublicFile(publicId, this.ftp.Url, null, "maria", false), Is.True);

            // Temp files are held per user and company: the same id under the user joao is not
            // found.
            Assert.That(this.archive.TempFileExists(tempId, "maria", "C042"), Is.True);
            Assert.That(this.archive.TempFileExists(tempId, "joao", "C042"), Is.False);
            // RetrievePublicFilePath returns a path that the test opens directly, so the host and
            // the test share one file system.
            Assert.That(File.ReadAllText(this.archive.RetrievePublicFilePath(publicId)), Is.EqualTo("notice"));
        }

        [Test]
        public void RetrieveZIPFileIDZipsTheFilesUnderTheirOriginalNames()
        {
            string first = this.Store(Encoding.UTF8.GetBytes("first file"));
            string second = this.Store(Encoding.UTF8.GetBytes("second file"));
            // FolderPath places the second file under annexes/ in the zip; the first has none and
            // sits at the root.
            var files = new[]
            {
                new FileToZIPInfo { FileHash = first, OriginalName = "a.txt", KeyLocation = "File" },
                new FileToZIPInfo { FileHash = second, OriginalName = "b.txt", KeyLocation = "File", FolderPath = "annexes" }
            };

            // The zip is kept as a temp file of maria and C042, so it is read back with
            // RetrieveTempFileData under that same user and company.
            string zipId = this.archive.RetrieveZIPFileID(files, "all.zip", "maria", "C042");

            using (ZipFile zip = ZipFile.Read(new MemoryStream(this.archive.RetrieveTempFileData(zipId, "maria", "C042"))))
            {
                // The names are sorted because the order of entries in the zip is not part of the
                // check.
                Assert.That(zip.EntryFileNames.OrderBy(n => n), Is.EqualTo(new[] { "a.txt", "annexes/b.txt" }));
                var content = new MemoryStream();
                zip["annexes/b.txt"].Extract(content);
                Assert.That(Encoding.UTF8.GetString(content.ToArray()), Is.EqualTo("second file"));
            }
        }

        [Test]
        public void APdfSignedThroughThePdfHashCarriesAValidEmbeddedSignature()
        {
            AsymmetricCipherKeyPair keys = NewKeys();
            X509Certificate certificate = NewCertificate(keys, "CN=Archive Test Signer, O=AlneDex Tests");
            string pdfId = this.Store(NewPdf("Contract to sign"));
            // A fresh id that ties CalculatePDFHash, GetPDFHash and SignPDF to one signer thread.
            string thread = Guid.NewGuid().ToString("N");
            // The chain is sent as XML, holding the certificate's DER encoding in base64.
            string chain = "<chain><certificate>" + Convert.ToBase64String(certificate.GetEncoded()) + "</certificate></chain>";

            Assert.That(this.archive.CalculatePDFHash(pdfId, "Signature1", "File", chain, thread), Is.Not.Null);
            // The hash is computed in the background, so GetPDFHash is polled until PDFHash is
            // filled.
            SignerThreadData hashed = Poll(() => this.archive.GetPDFHash(pdfId, thread), d => !string.IsNullOrEmpty(d.PDFHash));
            byte[] signature = Sign(Convert.FromBase64String(hashed.PDFHash), keys, certificate);
            // SignPDF takes the CMS signature in base64 along with the Hash the signer thread gave
            // back, and it stores the signed PDF under a new file id.
            SignerThreadData signed = this.archive.SignPDF("contract.pdf", thread, Convert.ToBase64String(signature), hashed.Hash, pdfId);

            Assert.That(signed.FinalFileId, Is.Not.Empty.And.Not.EqualTo(pdfId));
            SignatureDetail detail = this.archive.ValidateSignature("contract.pdf", signed.FinalFileId, "File", true, null, true, null, "Signature1", null, null, null, null);
            Assert.That(detail.SignatureValidation, Is.EqualTo(CommonSignatureHelper.Validation.VALID));
            Assert.That(detail.DocumentModified, Is.False);
            // Only the CN of the certificate's subject is expected, not the full name with O.
            Assert.That(detail.CertificateIssuedTo, Is.EqualTo("Archive Test Signer"));
        }

        [Test]
        public void AnUnsignedPdfHasNoEmbeddedSignature()
        {
            string pdfId = this.Store(NewPdf("Never signed"));

            SignatureDetail detail = this.archive.ValidateSignature("plain.pdf", pdfId, "File", true, null, true, null, "Signature1", null, null, null, null);

            Assert.That(detail.SignatureValidation, Is.EqualTo(CommonSignatureHelper.Validation.UNSIGNED));
        }

        [Test]
        public void AFileThatIsNoPdfIsReportedAsASignatureError()
        {
            string fileId = this.Store(Encoding.UTF8.GetBytes("not a pdf"));

            SignatureDetail detail = this.archive.ValidateSignature("plain.pdf", fileId, "File", true, null, true, null, "Signature1", null, null, null, null);

            // Bytes that are not a PDF give ERROR, not UNSIGNED.
            Assert.That(detail.SignatureValidation, Is.EqualTo(CommonSignatureHelper.Validation.ERROR));
        }

        [Test]
        public void DeletingAnAsyncFileThatIsNotThereAnswersFalse()
        {
            Assert.That(this.archive.DeleteAsyncFiles(Guid.NewGuid().ToString("N"), "maria"), Is.False);
        }

        [Test]
        public void RetrieveFilePageSendsAStoredFileThroughTheWebApplication()
        {
            string fileId = this.Store(Encoding.UTF8.GetBytes("served by RetrieveFile"));

            HttpStatusCode status;
            // The page takes the storage location and the key; its body must be exactly the stored
            // text.
            string body = WebApplication.Get("RetrieveFile.aspx?storage=File&key=" + fileId, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));
            Assert.That(body, Is.EqualTo("served by RetrieveFile"));
        }

        // A host started from another folder than its own (the README starts it from the repository's root) finds the archive's
        // storage locations: a file stored through it is kept and read back.
        [Test]
        public void TheArchiveOfAHostStartedFromAnotherFolderKeepsAndReadsBackAFile()
        {
            string fileId = this.PutOnFtp(Encoding.UTF8.GetBytes("kept from the root"));
            // The file went onto the FTP server before the copy starts, so the copy reads it from
            // that same server; disposing the copy kills its process and deletes its folder.
            using (new ServiceHostCopy(18093))
            {
                // The copy's port, with the contract's full name as the path.
                var copy = new ChannelFactory<IArchiveService>(new BasicHttpBinding(), "http://127.0.0.1:18093/AlneDex.Services.Archive.IArchiveService").CreateChannel();

                Assert.That(copy.StoreFile(0, fileId, this.ftp.Url, null, false), Is.True);
                Assert.That(copy.RetrieveFileDataWithoutValidation(fileId), Is.EqualTo(Encoding.UTF8.GetBytes("kept from the root")));
            }
        }

        private string PutOnFtp(byte[] data)
        {
            string fileId = Guid.NewGuid().ToString("N");
            this.ftp.Put(fileId, data);
            return fileId;
        }

        // A file stored through the service from the FTP source.
        private string Store(byte[] data)
        {
            string fileId = this.PutOnFtp(data);
            Assert.That(this.archive.StoreFile(0, fileId, this.ftp.Url, null, false), Is.True);
            return fileId;
        }

        /// <summary>
        /// Up to 120 tries half a second apart, about one minute in all; a null result, or one that
        /// done rejects, leads to another try.
        /// </summary>
        private static T Poll<T>(Func<T> call, Func<T, bool> done)
        {
            for (int i = 0; i < 120; i++)
            {
                T result = call();
                if (result != null && done(result))
                    return result;
                Thread.Sleep(500);
            }
            // Assert.Fail throws, so the default return after it is never reached.
            Assert.Fail("The signer thread did not answer in time.");
            return default(T);
        }

        /// <summary>
        /// A one-page PDF holding one paragraph, built in memory with iTextSharp; the document is
        /// closed before its bytes are taken.
        /// </summary>
        private static byte[] NewPdf(string text)
        {
            var output = new MemoryStream();
            var document = new iTextSharp.text.Document();
            iTextSharp.text.pdf.PdfWriter.GetInstance(document, output);
            document.Open();
            document.Add(new iTextSharp.text.Paragraph(text));
            document.Close();
            return output.ToArray();
        }

        private static AsymmetricCipherKeyPair NewKeys()
        {
            var generator = new RsaKeyPairGenerator();
            // A new 2048-bit RSA key pair, so the test depends on no stored key.
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            return generator.GenerateKeyPair();
        }

        private static X509Certificate NewCertificate(AsymmetricCipherKeyPair keys, string name)
        {
            var generator = new X509V3CertificateGenerator();
            // The serial comes from the current ticks, so each run gets a different one; issuer
            // and subject are the same name, which makes the certificate self-signed.
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(new X509Name(name));
            generator.SetSubjectDN(new X509Name(name));
            // Valid from a day before now until a year after.
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(keys.Public);
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private));
        }

        // The signer's PKCS#7 over the PDF hash, as a signing client makes it (the hash is its content).
        private static byte[] Sign(byte[] pdfHash, AsymmetricCipherKeyPair keys, X509Certificate certificate)
        {
            var generator = new CmsSignedDataGenerator();
            // The signer uses a SHA-1 digest, and its certificate goes into the signed data so
            // that a verifier can find it there.
            generator.AddSigner(keys.Private, certificate, CmsSignedGenerator.DigestSha1);
            generator.AddCertificates(CollectionUtilities.CreateStore(new[] { certificate }));
            return generator.Generate(new CmsProcessableByteArray(pdfHash), true).GetEncoded();
        }
    }
}
