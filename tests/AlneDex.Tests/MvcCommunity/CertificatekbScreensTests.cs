namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 004's Certificatekb area in the web application: its test page (the ping of the Community Certificatekb service, whose backend is the
    // service host's plain stand-in), the EldeDex logging and the recognized certificate managements, the certificates' bulk action
    // the generic data edit of a recognized certificate with its add driver, add issuer and import dialogs, the display
    // and the edit of a recognized certificate.
    [TestFixture]
    public class CertificatekbScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        private static string ModelKey(string page)
        {
            return "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
        }

        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Certificatekb/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The logging management opens on its most recent logs; its quick search and its All folder answer with their titles (the
        // stand-in backend keeps no logs, so the grid is empty).
        [Test]
        public void TheEldeDexManagementSearchesAndFolders()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/EldeDexManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtDocumentReference\"", page);
            StringAssert.Contains("MOST RECENT LOGS", page);

            string found = WebApplication.Get("Certificatekb/EldeDexManagement/QuickSearchAjax?perspective=MostRecent&initAction=Index&allWords2Search=revoke&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;revoke&#39;", found);

            string all = WebApplication.Get("Certificatekb/EldeDexManagement/Folder?perspective=MostRecent&initAction=Index&folderName=All", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), all);
            StringAssert.Contains("ALL LOGS", all);
        }

        // The recognized certificate management opens on the last modified certificates; its quick search and its Active folder answer
        // with their titles (the stand-in backend keeps no certificates, so the grid is empty).
        [Test]
        public void TheRecognizedCertificateManagementSearchesAndFolders()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtReference\"", page);
            StringAssert.Contains("LAST MODIFIED PROVIDERS", page);

            string found = WebApplication.Get("Certificatekb/RecognizedCertificateManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=acme&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;acme&#39;", found);

            string active = WebApplication.Get("Certificatekb/RecognizedCertificateManagement/Folder?perspective=LastModified&initAction=Index&folderName=Active", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains("ACTIVE PROVIDERS", active);
        }

        // The bulk action's Activate opens with its button; activating two selected certificates answers the screen's success message,
        // and activating none is refused with its own warning.
        [Test]
        public void TheRecognizedCertificateBulkActivateRunsOnTheSelectedRows()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("AVAILABLE FOR ACTIVATION", page);
            StringAssert.Contains("ActivateRecognizedCertificates", page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value + "&perspective=Activate";

            string done = WebApplication.Post("Certificatekb/RecognizedCertificateManagementBulkAction/ActivateRecognizedCertificates", key + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11,12", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("RecognizedCertificate: the operation was successful.", done);

            string refused = WebApplication.Post("Certificatekb/RecognizedCertificateManagementBulkAction/ActivateRecognizedCertificates", key + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("RecognizedCertificate: select at least one to activate.", refused);
            StringAssert.DoesNotContain("the operation was successful", refused);
        }

        // The bulk action's advanced search answers its fields, with the advanced search open, as its quick search does.
        [Test]
        public void TheRecognizedCertificateBulkActionsAdvancedSearchAnswersItsFields()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateManagementBulkAction/Activate?perspective=Activate", out status);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string found = WebApplication.Get("Certificatekb/RecognizedCertificateManagementBulkAction/AdvancedSearchAjax?" + key + "&perspective=Activate&currentInitAction=Activate&allWords2Search=acme&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("<div id=\"trAdvancedSearchParams\">", found);
        }

        // The generic data edit opens on a new certificate with the certificate types to choose; its Next refuses the empty form with
        // the validator's own messages and takes a filled one (the form comes back with its values and no message).
        [Test]
        public void TheGenericDataEditValidatesTheCertificateOnNext()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateGenericDataEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create New Recognized Certificate - Generic Data", page);
            StringAssert.Contains("<option value=\"1\">", page);
            string key = ModelKey(page);

            string refused = WebApplication.Post("Certificatekb/RecognizedCertificateGenericDataEdit/Next", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Reference", refused);
            StringAssert.Contains("Fix this node.SignDocuments", refused);

            string form = key + "&txtReference=RC-7&txtName=Acme+Root&selCertificateType=1";
            foreach (string radio in new[] { "RegisterUser", "RegisterCompany", "AuthenticateUser", "SignDocuments", "SignDocumentsWithRepresentation", "DataEncryption" })
                form += "&rdbg" + radio + "=true";
            foreach (string check in new[] { "SecureEmail", "ClientAuthentication", "ServerAuthentication", "CodeSigning", "CertificateSigning", "OffLineCRLSigning", "CRLSigning", "DigitalSignature", "KeyAgreement", "NonRepudiation", "DocumentSigning", "KeyEncipherment" })
                form += "&chk" + check + "=false";
            string taken = WebApplication.Post("Certificatekb/RecognizedCertificateGenericDataEdit/Next", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), taken);
            StringAssert.DoesNotContain("Fix this node", taken);
            StringAssert.Contains("value=\"RC-7\"", taken);
        }

        // The add driver dialog opens on the generic data edit's model with the operating systems to choose; its Add takes the driver
        // typed into that model (the dialog comes back with it). Opened with no model, it closes.
        [Test]
        public void TheAddDriverDialogTakesTheDriverIntoTheEditsModel()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Certificatekb/RecognizedCertificateGenericDataEdit/Create", out status));
            string dialog = WebApplication.Get("Certificatekb/AddDriverSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("name=\"txtDriverName\"", dialog);
            StringAssert.Contains("Windows", dialog);

            string added = WebApplication.Post("Certificatekb/AddDriverSupport/Add", key + "&txtDriverName=pkcs-driver&txtDriverLocation=/usr/lib/p11.so&selDriverOS=2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), added);
            StringAssert.Contains("value=\"pkcs-driver\"", added);

            Assert.That(WebApplication.Get("Certificatekb/AddDriverSupport/Index", out status), Does.Not.Contain("txtDriverName"));
        }

        // The add driver dialog's Add posted without a stored model (the session expired) closes the dialog, as its Index does.
        [Test]
        public void TheAddDriverDialogClosesOnAnAddWithoutItsModel()
        {
            HttpStatusCode status;
            string closed = WebApplication.Post("Certificatekb/AddDriverSupport/Add", "txtDriverName=pkcs-driver&selDriverOS=2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), closed);
            StringAssert.Contains("window.close()", closed);
        }

        // The generic data edit's add issuer and import dialogs carry the hidden inputs whose clicks check and import the uploaded file.
        [Test]
        public void TheAddIssuerAndImportDialogsCarryTheirUploadTriggers()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Certificatekb/RecognizedCertificateGenericDataEdit/Create", out status));
            foreach (string dialog in new[] { "AddIssuerSupport", "ImportCertificateDataSupport" })
            {
                string page = WebApplication.Get("Certificatekb/" + dialog + "/Index?" + key, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
                StringAssert.Contains("name=\"hdnCheckFileId\"", page);
                StringAssert.Contains("name=\"hdnImportFileId\"", page);
            }
        }

        // The import dialog opens on the generic data edit's model; its Import takes the data typed into that model.
        [Test]
        public void TheImportDialogTakesTheDataIntoTheEditsModel()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Certificatekb/RecognizedCertificateGenericDataEdit/Create", out status));
            string dialog = WebApplication.Get("Certificatekb/ImportCertificateDataSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("Import Certificate Data", dialog);

            string imported = WebApplication.Post("Certificatekb/ImportCertificateDataSupport/Import", key + "&txtImportData=MIIBkTCB", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), imported);
            StringAssert.Contains("value=\"MIIBkTCB\"", imported);
        }

        // The add issuer dialog opens on the generic data edit's model with its issuer box and certificate file box; its Add takes the
        // issuer typed into that model.
        [Test]
        public void TheAddIssuerDialogTakesTheIssuerIntoTheEditsModel()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Certificatekb/RecognizedCertificateGenericDataEdit/Create", out status));
            string dialog = WebApplication.Get("Certificatekb/AddIssuerSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("<input type=\"file\" name=\"flIssuerCertificateValue\"", dialog);

            string added = WebApplication.Post("Certificatekb/AddIssuerSupport/Add", key + "&txtIssuer=CN%3DAcme+Root+CA", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), added);
            StringAssert.Contains("value=\"CN=Acme Root CA\"", added);
        }

        // The edit opens on a new certificate with the certificate types to choose; its Create refuses the empty form with the validator's
        // messages and a filled one without issuers with the issuers' message. Its Update opens on a certificate that the backend holds.
        [Test]
        public void TheEditRefusesACertificateWithoutIssuersAndOpensOneToUpdate()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<option value=\"1\" id=\"CA\">", page);
            string key = ModelKey(page);

            string refused = WebApplication.Post("Certificatekb/RecognizedCertificateEdit/Create", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Reference", refused);

            string form = key + "&txtReference=RC-8&txtName=Acme+Root&selCertificateType=1";
            foreach (string radio in new[] { "RegisterUser", "RegisterCompany", "AuthenticateUser", "SignDocuments", "SignDocumentsWithRepresentation", "DataEncryption" })
                form += "&rdbg" + radio + "=true";
            string withoutIssuers = WebApplication.Post("Certificatekb/RecognizedCertificateEdit/Create", form, out status);
            StringAssert.DoesNotContain("Fix this node", withoutIssuers);
            StringAssert.Contains("<li>Issuers</li>", withoutIssuers);

            long id;
            var certificate = new RecognizedCertificateCreateDataContract { InternalUID = Guid.NewGuid(), Reference = "RC-10", Name = "Acme Issuing CA", CertificateType = CertificateTypeDataContract.CA };
            using (var client = new CertificatekbServiceClient())
                id = client.CUDRecognizedCertificate(new CUDRecognizedCertificateRequestMessage { EntitiesToCreate = new CustomListDataContract<RecognizedCertificateCreateDataContract>(new[] { certificate }) }).CreatedEntities.Items[0].Id;
            string update = WebApplication.Get("Certificatekb/RecognizedCertificateEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), update);
            StringAssert.Contains("value=\"Acme Issuing CA\"", update);
        }

        // The edit's add driver dialog opens on the edit's model with the operating systems to choose; its Add refuses a driver without
        // name with the validator's message, the operating system chosen being taken; a complete driver is listed in the edit's grid.
        [Test]
        public void TheEditsAddDriverDialogRefusesAnEmptyDriverAndAddsAComplete()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Certificatekb/RecognizedCertificateEdit/Create", out status));
            string dialog = WebApplication.Get("Certificatekb/AddDriverInRCSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("name=\"txtDriverName\"", dialog);
            StringAssert.Contains("Windows", dialog);

            string refused = WebApplication.Post("Certificatekb/AddDriverInRCSupport/Add", key + "&selDriverOS=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("node.Driver.Value.Name", refused);
            StringAssert.DoesNotContain("node.Driver.Value.OperatingSystem", refused);

            string added = WebApplication.Post("Certificatekb/AddDriverInRCSupport/Add", key + "&txtDriverName=eToken+PKI&txtDriverLocation=eTPKCS11.dll&chkDriverManualPassword=true&selDriverOS=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), added);
            StringAssert.DoesNotContain("node.Driver.Value", added);
            string grid = WebApplication.Post("Certificatekb/RecognizedCertificateEdit/AddDriver", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("eToken PKI", grid);
        }

        // The edit's add field dialog opens on the edit's model; its Add refuses a field without its expression rule and adds a
        // complete one to the edit's rules grid.
        [Test]
        public void TheEditsAddFieldDialogRefusesAFieldWithoutItsRuleAndAddsAComplete()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Certificatekb/RecognizedCertificateEdit/Create", out status));
            string dialog = WebApplication.Get("Certificatekb/AddFieldInRCSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("name=\"txtFieldName\"", dialog);

            string refused = WebApplication.Post("Certificatekb/AddFieldInRCSupport/Add", key + "&txtFieldName=SerialNumber", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("node.Field.Value.ExpressionRule", refused);
            StringAssert.DoesNotContain("node.Field.Value.Name", refused);

            string added = WebApplication.Post("Certificatekb/AddFieldInRCSupport/Add", key + "&txtFieldName=SerialNumber&selExpressionRule=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), added);
            StringAssert.DoesNotContain("node.Field.Value", added);
            string grid = WebApplication.Post("Certificatekb/RecognizedCertificateEdit/AddField", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("SerialNumber", grid);
        }

        // The edit's add issuer dialog opens on the edit's model with its certificate upload.
        [Test]
        public void TheEditsAddIssuerDialogOpensOnTheEditsModel()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Certificatekb/RecognizedCertificateEdit/Create", out status));
            string dialog = WebApplication.Get("Certificatekb/AddIssuerInRCSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("Select/Upload Certificate", dialog);
            StringAssert.Contains("name=\"hdnImportFileId\"", dialog);
        }

        // The edit's add issuer dialog takes the issuer from a CA certificate uploaded through the document upload (the archive's
        // public location, handed over by FTP): its subject becomes the issuer; Add lists it in the edit, whose Create then stores the certificate
        // with its issuer, and the edit opens it again on Update.
        [Test]
        public void TheEditCreatesACertificateWithTheIssuerOfAnUploadedCertificate()
        {
            string word = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var keys = new Org.BouncyCastle.Crypto.Generators.RsaKeyPairGenerator();
            keys.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new Org.BouncyCastle.Security.SecureRandom(), 2048));
            var pair = keys.GenerateKeyPair();
            var generator = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            var name = new Org.BouncyCastle.Asn1.X509.X509Name("CN=Acme Root " + word + ",O=Acme");
            generator.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(pair.Public);
            generator.AddExtension(Org.BouncyCastle.Asn1.X509.X509Extensions.BasicConstraints, true, new Org.BouncyCastle.Asn1.X509.BasicConstraints(true));
            byte[] der = generator.Generate(new Org.BouncyCastle.Crypto.Operators.Asn1SignatureFactory("SHA256WITHRSA", pair.Private)).GetEncoded();

            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateEdit/Create", out status);
            string key = ModelKey(page);
            string dialog = WebApplication.Get("Certificatekb/AddIssuerInRCSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            string upload = WebApplication.Get(Regex.Match(WebUtility.HtmlDecode(dialog).Replace("'+'", ""), "/(Documents/DocumentAlternateUpload/SingleInclude[^']*)").Groups[1].Value, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), upload);
            string uploaded = WebApplication.PostFile("Documents/DocumentAlternateUpload/Upload", ModelKey(upload), "root.cer", der, out status);
            string body = WebApplication.Post(Regex.Match(uploaded, "f.action='/([^']*)'").Groups[1].Value, key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("WaitForFileInArchive", body);
            body = WebApplication.Post("Certificatekb/AddIssuerInRCSupport/CheckFileId", key, out status);
            StringAssert.Contains("UseArchiveFile", body);
            // The archive hands the public file over through the FTP server of the shared working folder (the web host's ArchiveFtpUrl).
            var ftp = new AlneDex.Tests.ServicesArchive.FtpServer("/tmp/alnedex-archive") { UploadFolder = "MagicBucket" };
            ftp.Start();
            try
            {
                body = WebApplication.Post("Certificatekb/AddIssuerInRCSupport/ImportFileId", key, out status);
            }
            finally
            {
                ftp.Stop();
            }
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("CN=Acme Root " + word, body);
            string added = WebApplication.Get("Certificatekb/AddIssuerInRCSupport/Add?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), added);
            string grid = WebApplication.Post("Certificatekb/RecognizedCertificateEdit/AddIssuer", key, out status);
            StringAssert.Contains("Acme Root " + word, grid);

            string form = key + "&txtReference=RC-" + word + "&txtName=Acme+Root+" + word + "&selCertificateType=1";
            foreach (string radio in new[] { "RegisterUser", "RegisterCompany", "AuthenticateUser", "SignDocuments", "SignDocumentsWithRepresentation", "DataEncryption" })
                form += "&rdbg" + radio + "=true";
            // The Create answers its message only; the Certificatekb stand-in numbers the certificates in turn, so the one stored
            // follows a certificate stored just before.
            long before;
            var probe = new RecognizedCertificateCreateDataContract { InternalUID = Guid.NewGuid(), Reference = "RC-P" + word, Name = "Probe", CertificateType = CertificateTypeDataContract.CA };
            using (var client = new CertificatekbServiceClient())
                before = client.CUDRecognizedCertificate(new CUDRecognizedCertificateRequestMessage { EntitiesToCreate = new CustomListDataContract<RecognizedCertificateCreateDataContract>(new[] { probe }) }).CreatedEntities.Items[0].Id;
            string saved = WebApplication.Post("Certificatekb/RecognizedCertificateEdit/Create", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("Recognized Certificate: the operation was successful", saved);
            long id = before + 1;
            string update = WebApplication.Get("Certificatekb/RecognizedCertificateEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), update);
            StringAssert.Contains("value=\"Acme Root " + word + "\"", update);
            StringAssert.Contains("CN=Acme Root " + word, update);
        }

        // The edit's Import takes a bundle of a certificate and its intermediate issuer, without their root: the intermediate, whose
        // issuer is not in the bundle, heads the chain and becomes the certificate's issuer.
        [Test]
        public void TheEditImportsABundleWithoutItsRoot()
        {
            string word = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var keys = new Org.BouncyCastle.Crypto.Generators.RsaKeyPairGenerator();
            keys.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new Org.BouncyCastle.Security.SecureRandom(), 2048));
            var pair = keys.GenerateKeyPair();
            string pem = "";
            foreach (var names in new[] { new[] { "CN=Acme Intermediate " + word, "CN=Acme Leaf " + word }, new[] { "CN=Acme Root " + word, "CN=Acme Intermediate " + word } })
            {
                var generator = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
                generator.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.ValueOf(DateTime.UtcNow.Ticks));
                generator.SetIssuerDN(new Org.BouncyCastle.Asn1.X509.X509Name(names[0]));
                generator.SetSubjectDN(new Org.BouncyCastle.Asn1.X509.X509Name(names[1]));
                generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
                generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
                generator.SetPublicKey(pair.Public);
                byte[] der = generator.Generate(new Org.BouncyCastle.Crypto.Operators.Asn1SignatureFactory("SHA256WITHRSA", pair.Private)).GetEncoded();
                pem += "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(der, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n";
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateEdit/Create", out status);
            string key = ModelKey(page);
            string upload = WebApplication.Get(Regex.Match(WebUtility.HtmlDecode(page).Replace("'+'", ""), "/(Documents/DocumentAlternateUpload/SingleInclude[^']*)").Groups[1].Value, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), upload);
            string uploaded = WebApplication.PostFile("Documents/DocumentAlternateUpload/Upload", ModelKey(upload), "chain.p7b", System.Text.Encoding.ASCII.GetBytes(pem), out status);
            string body = WebApplication.Post(Regex.Match(uploaded, "f.action='/([^']*)'").Groups[1].Value, key, out status);
            StringAssert.Contains("WaitForFileInArchive", body);
            body = WebApplication.Post("Certificatekb/RecognizedCertificateEdit/CheckFileId", key, out status);
            StringAssert.Contains("UseArchiveFile", body);
            var ftp = new AlneDex.Tests.ServicesArchive.FtpServer("/tmp/alnedex-archive") { UploadFolder = "MagicBucket" };
            ftp.Start();
            try
            {
                body = WebApplication.Post("Certificatekb/RecognizedCertificateEdit/ImportFileId", key, out status);
            }
            finally
            {
                ftp.Stop();
            }
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("CN=Acme Intermediate " + word, body);
        }

        // The display shows a certificate that the Certificatekb backend stand-in holds; its Delete removes it there and goes back to
        // the management.
        [Test]
        public void TheDisplayShowsACertificateAndDeletesIt()
        {
            long id;
            var certificate = new RecognizedCertificateCreateDataContract { InternalUID = Guid.NewGuid(), Reference = "RC-9", Name = "Acme Qualified Root", CertificateType = CertificateTypeDataContract.CA, OCSPLocation = "http://ocsp.acme.test" };
            using (var client = new CertificatekbServiceClient())
                id = client.CUDRecognizedCertificate(new CUDRecognizedCertificateRequestMessage { EntitiesToCreate = new CustomListDataContract<RecognizedCertificateCreateDataContract>(new[] { certificate }) }).CreatedEntities.Items[0].Id;

            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateDisplay/Index?Id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Acme Qualified Root", page);
            StringAssert.Contains("http://ocsp.acme.test", page);

            string deleted = WebApplication.Post("Certificatekb/RecognizedCertificateDisplay/Delete", ModelKey(page), out status);
            Assert.That(deleted, Does.Contain("RecognizedCertificateManagement"));
            WebApplication.Get("Certificatekb/RecognizedCertificateDisplay/Index?Id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
        }

        // The data rules edit opens on a new certificate with its rules grid; its Create of the certificate left empty is refused with
        // the certificate validator's messages. Its add field dialog offers the expression rules and keeps the field and rule chosen.
        [Test]
        public void TheDataRulesEditRefusesAnEmptyCertificateAndItsAddFieldDialogKeepsTheRuleChosen()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Certificatekb/RecognizedCertificateDataRulesEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("grdRules", page);
            string key = ModelKey(page);
            string refused = WebApplication.Post("Certificatekb/RecognizedCertificateDataRulesEdit/Create", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Reference", refused);
            StringAssert.Contains("Fix this node.Name", refused);

            string dialog = WebApplication.Get("Certificatekb/AddFieldSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("QualifiedCertificateStatements", dialog);
            string added = WebApplication.Post("Certificatekb/AddFieldSupport/Add", key + "&txtFieldName=SerialNumber&selExpressionRule=42", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), added);
            StringAssert.Contains("value=\"SerialNumber\"", added);
            StringAssert.IsMatch("<option value=\"42\" selected=\"selected\"", added);
        }
    }
}
