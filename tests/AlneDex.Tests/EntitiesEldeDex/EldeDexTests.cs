/*
 * Runs the EldeDex entity code against a PostgreSQL database built from the EldeDex script and
 * against a WCF certificate authority hosted in process. Start sets the ALNEDEX_DB_ELDEDEX
 * variable and opens the RecordingEldeDexService host before any test runs, and Stop closes the
 * host after all of them. The database and the authority are shared by every test, so each test
 * that writes rows tags them with its own document reference or UID and then queries only those
 * rows. Every business transaction gets the same Application and Session.
 */
namespace AlneDex.Tests.EntitiesEldeDex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Community.EldeDex;
    using AlneDex.Entities.EldeDex.Eldedex;
    using AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Microsoft.SqlServer.Server;
    using NUnit.Framework;

    // Part 015 on its PostgreSQL database (015_AlneDexEntitiesEldeDex/Database/EldeDex.sql): log
    // entries through LoggingRepository, and the certificate business transactions on certificates
    // stored through the CUD transaction; revoke asks the tests' own EldeDex service, which the
    // client finds at the endpoint of the tests' App.config.
    [TestFixture]
    public class EldeDexTests
    {
        private static readonly ApplicationInfo Application = new ApplicationInfo();
        /// <summary>
        /// Certificate and Log write the same user code, so the revoke test's expected u.tester
        /// does not depend on which of them the logged entry takes it from.
        /// </summary>
        private static readonly SessionInfo Session = new SessionInfo { ResponsibleUser = "u.tester", LoggedCompanyCode = "C1" };
        /// <summary>
        /// Kept so tests can seed Issued and read Revocations on the very object the host serves.
        /// </summary>
        private RecordingEldeDexService authority;
        private ServiceHost host;

        [OneTimeSetUp]
        public void Start()
        {
            // Set once, before any test, to what PostgreSql.Database returns for the eldedex
            // database and its script.
            Environment.SetEnvironmentVariable("ALNEDEX_DB_ELDEDEX",
                PostgreSql.Database("eldedex", "015_AlneDexEntitiesEldeDex/Database/EldeDex.sql"));
            authority = new RecordingEldeDexService();
            host = new ServiceHost(authority, new Uri("http://127.0.0.1:18091/EldeDex"));
            // An empty relative address puts the endpoint at the base address itself.
            host.AddServiceEndpoint(typeof(IEldeDexService), new BasicHttpBinding(), "");
            // Mono's WCF leaves an ambient transaction on the thread that opens a host: open it on another.
            System.Threading.Tasks.Task.Run(() => host.Open()).Wait();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            host.Close();
        }

        /// <summary>
        /// Builds an unsaved certificate whose subject, thumbprint and document reference all
        /// derive from the serial number; for example, A1 gives CN=A1, TPA1 and REF-A1. documentUid
        /// groups certificates so a test can query just its own. CertificateRequest is never set.
        /// </summary>
        private static FenlalioCertificate Certificate(string serialNumber, string documentUid)
        {
            return new FenlalioCertificate
            {
                UserCode = "u.tester", UserDisplayName = "Una Tester", DocumentReference = "REF-" + serialNumber,
                DocumentUID = documentUid, DocumentType = DocumentTypeEnum.Proposal,
                Subject = "CN=" + serialNumber, Issuer = "CN=EldeDex Test CA", SerialNumber = serialNumber,
                ValidFrom = new DateTime(2026, 1, 1), ValidTo = new DateTime(2027, 1, 1), Thumbprint = "TP" + serialNumber,
                PublicKey = "<RSAKeyValue/>", CertificateId = 7, CertificateData = new byte[] { 0x30, 0x82, 1, 2 },
            };
        }

        /// <summary>
        /// Creates all the given certificates in one CUD transaction and returns the created
        /// entities from its output, which the tests use for their database Ids.
        /// </summary>
        private static FenlalioCertificate[] Store(params FenlalioCertificate[] certificates)
        {
            var store = new CUDFenlalioCertificateBusinessTransaction(Application, Session, new ProcessInfo());
            store.Input = new CUDFenlalioCertificateBusinessTransactionInput { EntitiesToCreate = new CustomList<FenlalioCertificate>(certificates) };
            store.Execute();
            return store.Output.CreatedEntities.ToArray();
        }

        /// <summary>
        /// Builds a Procedure log entry whose DocumentUID is DOC- plus the reference, so LOG-1
        /// gives DOC-LOG-1, the value the first test's expected strings include.
        /// </summary>
        private static Logging Log(string documentReference, ActionTypeLoggingEnum action, string description, DateTime at)
        {
            return new Logging
            {
                UserCode = "u.tester", UserDisplayName = "Una Tester", DocumentReference = documentReference,
                DocumentUID = "DOC-" + documentReference, DocumentType = DocumentTypeEnum.Procedure,
                ActionTypeLogging = action, Description = description, LoggingDateTime = at,
            };
        }

        [Test]
        public void LogEntriesWrittenThroughTheRepositoryAreFoundBySearch()
        {
            var at = new DateTime(2026, 3, 1, 10, 0, 0);
            Logging.Repository.Insert(Log("LOG-1", ActionTypeLoggingEnum.RequestCertificateInfo, "Get Certificate Information", at));
            Logging.Repository.Insert(Log("LOG-1", ActionTypeLoggingEnum.RevokeCertificate, "Revoke Certificate", at.AddMinutes(1)));
            Logging.Repository.Insert(Log("LOG-2", ActionTypeLoggingEnum.RevokeCertificate, "Revoke Certificate", at.AddMinutes(2)));

            // Searches by reference only: LOG-1 matches two of the three inserted entries, and
            // LOG-2's entry must not appear.
            var found = Logging.Repository.LoggingSearch(new LoggingSearchQueryParameters { DocumentReference = "LOG-1" });

            Assert.That(found.Select(l => l.ActionTypeLogging + " " + l.Description + " " + l.LoggingDateTime.ToString("HH:mm") + " " + l.DocumentUID + " " + l.DocumentType),
                Is.EqualTo(new[]
                {
                    "RequestCertificateInfo Get Certificate Information 10:00 DOC-LOG-1 Procedure",
                    "RevokeCertificate Revoke Certificate 10:01 DOC-LOG-1 Procedure",
                }));
            // Entries read back carry a database Id and version 1 for a first insert, and are no
            // longer marked as new.
            Assert.That(found.All(l => l.Id > 0 && l.VersionNumber == 1 && !l.IsNew), Is.True);
        }

        [Test]
        public void LogSearchFiltersWithJokersOrdersAndReturnsTheAskedWindow()
        {
            var at = new DateTime(2026, 4, 1, 8, 0, 0);
            foreach (int minute in new[] { 0, 1, 2 })
                Logging.Repository.Insert(Log("WIN-" + minute, ActionTypeLoggingEnum.RequestCertificateData, "Window " + minute, at.AddMinutes(minute)));

            // Ordered by time descending, the three rows rank WIN-2, WIN-1, WIN-0. StartIdx 2 and
            // EndIdx 3 select the second and third of them, so the expected window is WIN-1,
            // WIN-0, with indexes counting from 1 and including both ends. Joker characters let
            // the bare Window match descriptions that go on with a number.
            var found = Logging.Repository.LoggingSearch(new LoggingSearchQueryParameters
            {
                Description = "Window", AddJokerCharToTextFields = true,
                OrderParam = LoggingSearchOrderParamEnum.LoggingDateTimeDESC, StartIdx = 2, EndIdx = 3,
            });

            Assert.That(found.Select(l => l.DocumentReference), Is.EqualTo(new[] { "WIN-1", "WIN-0" }));
        }

        [Test]
        public void ALogWhoseEmptyDescriptionIsFilledInCanBeMergedWithTheStoredLog()
        {
            var changed = new Logging();
            changed.Description = "Revoke Certificate";

            // Both entities are fresh, and the only difference is the description filled in on one
            // of them, which is expected to allow the merge.
            Assert.That(changed.AutoMergeIsPossible(new Logging()), Is.True);
        }

        [Test]
        public void AnUpdateTableReadTwiceNumbersItsRowsFromZeroBothTimes()
        {
            var at = new DateTime(2026, 5, 1, 9, 0, 0);
            IEnumerable<SqlDataRecord> rows = new LoggingUpdateTable(new[]
            {
                Log("UPD-1", ActionTypeLoggingEnum.RevokeCertificate, "Revoke Certificate", at),
                Log("UPD-2", ActionTypeLoggingEnum.RevokeCertificate, "Revoke Certificate", at),
            });

            // Enumerating the same table a second time must start again at 0, so the value at
            // ordinal 10 is numbered per enumeration and not kept as a counter across passes.
            Assert.That(rows.Select(r => r.GetInt32(10)).ToArray(), Is.EqualTo(new[] { 0, 1 }));
            Assert.That(rows.Select(r => r.GetInt32(10)).ToArray(), Is.EqualTo(new[] { 0, 1 }));
        }

        [Test]
        public void GetAllReturnsTheStoredCertificates()
        {
            FenlalioCertificate[] stored = Store(Certificate("A1", "DOC-ALL"), Certificate("A2", "DOC-ALL"));

            var getAll = new FenlalioCertificateGetAllBusinessTransaction(Application, Session, new ProcessInfo());
            getAll.Input = new FenlalioCertificateGetAllBusinessTransactionInput();
            getAll.Execute();

            // Filtering by DOC-ALL keeps other tests' certificates out, and the pairs must match
            // the stored ones in the order they were created.
            Assert.That(getAll.Output.QueryResult.Where(c => c.DocumentUID == "DOC-ALL").Select(c => c.Id + " " + c.SerialNumber),
                Is.EqualTo(stored.Select(c => c.Id + " " + c.SerialNumber)));
        }

        [Test]
        public void GetByIdReturnsTheStoredCertificateWithItsData()
        {
            FenlalioCertificate stored = Store(Certificate("B1", "DOC-BYID"))[0];

            var getById = new FenlalioCertificateGetByIdBusinessTransaction(Application, Session, new ProcessInfo());
            getById.Input = new FenlalioCertificateGetByIdBusinessTransactionInput { Id = stored.Id };
            getById.Execute();

            FenlalioCertificate read = getById.Output.QueryResult;
            // CertificateRequest comes back null because Certificate never sets it; the other
            // fields are compared with what the helper wrote for B1.
            Assert.That(new object[] { read.Id, read.SerialNumber, read.Subject, read.DocumentType, read.ValidTo, read.CertificateRequest },
                Is.EqualTo(new object[] { stored.Id, "B1", "CN=B1", DocumentTypeEnum.Proposal, new DateTime(2027, 1, 1), null }));
            Assert.That(read.CertificateData, Is.EqualTo(new byte[] { 0x30, 0x82, 1, 2 }));
        }

        [Test]
        public void QueryReturnsOnlyTheCertificatesOfTheAskedDocument()
        {
            Store(Certificate("Q1", "DOC-Q1"), Certificate("Q2", "DOC-Q2"), Certificate("Q3", "DOC-Q1"));

            var query = new FenlalioCertificateQueryBusinessTransaction(Application, Session, new ProcessInfo());
            // Q1 and Q3 share DOC-Q1 and all three certificates are Proposals, so only the
            // document UID separates them; the expected Q1, Q3 also follows storage order.
            query.Input = new FenlalioCertificateQueryBusinessTransactionInput
            {
                QueryParameters = new FenlalioCertificateQueryQueryParameters { DocumentUID = "DOC-Q1", DocumentType = DocumentTypeEnum.Proposal },
            };
            query.Execute();

            Assert.That(query.Output.QueryResult.Select(c => c.SerialNumber), Is.EqualTo(new[] { "Q1", "Q3" }));
        }

        [Test]
        public void RevokeAsksTheServiceBySerialNumberAndLogsTheRevocation()
        {
            FenlalioCertificate stored = Store(Certificate("R1", "DOC-REVOKE"))[0];
            // Seeding Issued makes the recording service answer true for R1; without this line,
            // RevokeCertificateBySerialNumber would return false.
            authority.Issued.Add("R1");

            var revoke = new RevokeCeertificateBusinessTransaction(Application, Session, new ProcessInfo());
            // The reason is passed through unchanged, and the service records it as R1/4.
            revoke.Input = new RevokeCeertificateBusinessTransactionInput { Id = stored.Id, Reason = 4 };
            revoke.Execute();

            Assert.That(new object[] { revoke.Output.Revoked, revoke.Output.Error }, Is.EqualTo(new object[] { true, null }));
            Assert.That(authority.Revocations, Does.Contain("R1/4"));
            // Searching by the certificate's document UID finds the entry the revoke wrote; its
            // reference, REF-R1, comes from the certificate.
            var logged = Logging.Repository.LoggingSearch(new LoggingSearchQueryParameters { DocumentUID = "DOC-REVOKE" });
            Assert.That(logged.Select(l => l.ActionTypeLogging + " " + l.Description + " " + l.DocumentReference + " " + l.UserCode),
                Is.EqualTo(new[] { "RevokeCertificate Revoke Certificate REF-R1 u.tester" }));
        }

        [Test]
        public void RevokeOfAnUnknownIdReportsTheErrorAndAsksNoService()
        {
            // Revocations is shared with the other tests, so the count is kept beforehand and
            // compared, rather than expecting the list to be empty.
            int asked = authority.Revocations.Count;

            var revoke = new RevokeCeertificateBusinessTransaction(Application, Session, new ProcessInfo());
            revoke.Input = new RevokeCeertificateBusinessTransactionInput { Id = 987654321, Reason = 1 };
            revoke.Execute();

            Assert.That(revoke.Output.Revoked, Is.False);
            // The transaction reports the failure in Error, as text starting with the exception's
            // type name, instead of throwing it.
            Assert.That(revoke.Output.Error, Does.StartWith("System.NullReferenceException"));
            Assert.That(authority.Revocations.Count, Is.EqualTo(asked));
        }

        [Test]
        public void CudUpdatesAndDeletesInOneSave()
        {
            FenlalioCertificate[] stored = Store(Certificate("U1", "DOC-CUD"), Certificate("U2", "DOC-CUD"));
            // The name is changed on the entity returned by the insert, which still carries its
            // database Id.
            stored[0].UserDisplayName = "Renamed";

            var cud = new CUDFenlalioCertificateBusinessTransaction(Application, Session, new ProcessInfo());
            cud.Input = new CUDFenlalioCertificateBusinessTransactionInput
            {
                EntitiesToUpdate = new CustomList<FenlalioCertificate> { stored[0] },
                EntitiesToDelete = new CustomList<long> { stored[1].Id },
            };
            cud.Execute();

            var left = FenlalioCertificate.Repository.FenlalioCertificateQuery(new FenlalioCertificateQueryQueryParameters { DocumentUID = "DOC-CUD" });
            // Only U1 is left, with the new name and its version raised from 1 to 2 by the update.
            Assert.That(left.Select(c => c.SerialNumber + " " + c.UserDisplayName + " v" + c.VersionNumber), Is.EqualTo(new[] { "U1 Renamed v2" }));
        }

        [Test]
        public void ABillableTransactionUnderACreditRuleIsRefusedWithoutCredits()
        {
            const string name = "EldeDex.Eldedex.FenlalioCertificateGetAll.Billable";
            // The rule's key is the transaction name with Event appended, so it applies to the
            // transaction built below under that same name.
            CreditParameterization.Current.AddRule(name + "Event", 1);

            var getAll = new FenlalioCertificateGetAllBusinessTransaction(name, Application, Session, new ProcessInfo(), true);
            getAll.Input = new FenlalioCertificateGetAllBusinessTransactionInput();

            var refused = Assert.Throws<InvalidOperationException>(() => getAll.Execute());
            Assert.That(refused.Message, Does.StartWith("Insufficient credits"));
            // Output stays null, so the refusal comes before the transaction produces any result.
            Assert.That(getAll.Output, Is.Null);
        }
    }
}
