/*
 * Exercises ServicesPlatformHelper's access queries against real data built before each test.
 * SetUp opens a TransactionScope, then CreateDataToTest saves an active platform resource for
 * CompanyCode on MarketCode, saves a location through the common service, and publishes a contract
 * notice through the tendering service using that location's identifier. Each test first checks
 * which argument the helper names when codes are null or empty, then checks results for codes that
 * exist and codes that do not. TearDown disposes the scope without completing it, so the ambient
 * transaction it opened is rolled back, and then disposes the current business transaction
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Enitities.Marketplace.ServicesPlatform;
using Moq;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Services.Community.Contracts.Common;
using CodeMadeSimple.Common.Tests;

namespace AlneDex.Entities.Marketplace.Tests
{
    [TestFixture]
    public partial class ServicesPlatformHelperEntities
    {
        /// <summary>
        /// Company code shared by the seeded resource, the managing authority of the published
        /// notice and the positive test cases, so all three must name the same company.
        /// </summary>
        private static string CompanyCode = "200000024";

        /// <summary>
        /// Market that the seeded resource and notice are tied to; the tests pass it as portalCode
        /// when they expect a real result.
        /// </summary>
        private static string MarketCode = "GovPt";

        /// <summary>
        /// Procedure profile name set on the published notice; the tests expect the helper to
        /// report it as available to the company.
        /// </summary>
        private static string ProcedureProfileCode = "AjusteDireto";

        /// <summary>
        /// Filled from a counter on every SetUp, so each test publishes and then queries a notice
        /// with its own new identifier.
        /// </summary>
        private string ContractNoticeRef;

        /// <summary>
        /// Opened in SetUp and disposed in TearDown; Complete is never called on it.
        /// </summary>
        internal TransactionScope Scope { get; set; }


        [SetUp]
        public void BeforeTestMethod()
        {
            // A fixed name used for the business transaction in every test, whichever test is
            // running.
            string testMethodName = "ContractNoticeTests";
            ApplicationInfo info = new ApplicationInfo()
            {
                ClientApplicationName = CommonSettings.ApplicationName,
                ClientApplicationDateTime = DateTime.UtcNow
            };

            // The session runs as the configured system user and system company, not as the
            // company under test.
            BusinessTransaction transaction = new BusinessTransaction(testMethodName, info, new SessionInfo()
            {
                ResponsibleUser = CommonSettings.SystemUserCode,
                LoggedCompanyCode = CommonSettings.SystemCompanyCode
            }, new ProcessInfo(), false);


            // Required joins an ambient transaction if one exists, otherwise it starts a new one;
            // it must be opened before CreateDataToTest so the seeded rows fall inside it.
            Scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions);
            //Data Base population for test purpose
            CreateDataToTest();
        }

        private void CreateDataToTest()
        {

            // Drawn first so that the notice and the HasAccessToContractNotice test use the same
            // identifier.
            ContractNoticeRef = Counter.NextValue(CounterName.RiaOperationUniqueIdentifier);

            using (var trans = new AlneDex.Entities.Marketplace.Companies.BusinessTransactions.SaveCompanyPlatformResourceBusinessTransaction(BusinessTransaction.CurrentContext))
            {
                // The window runs from one year ago to four years ahead, so the current UTC time
                // always falls inside it while the tests run.
                var res = new Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource()
                {
                    CompanyCode = CompanyCode,
                    ResourceName = "General",
                    IsActive = true,
                    Marketplace = MarketCode,
                    StartDate = DateTime.UtcNow.AddYears(-1),
                    EndDate = DateTime.UtcNow.AddYears(4)
                };
                trans.Input = new AlneDex.Entities.Marketplace.Companies.BusinessTransactions.SaveCompanyPlatformResourceBusinessTransactionInput();
                // Passed as an update list holding this one resource.
                trans.Input.UpdateEntities = new CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource>() { res };
                trans.Execute();

            }

            // First throws InvalidOperationException if no company exists with CompanyCode, which
            // stops SetUp before anything is published.
            var company = AlneDex.Entities.Marketplace.References.CompanyRef.Repository.GetCompanyRefsByCode(new List<string>() { CompanyCode }).First();

            // Most text fields hold placeholder values; the ones the tests depend on are
            // UniqueIdentifier, ProcedureProfileName, Market and the managing authority, which is
            // filled from the company just read.
            var notice = new ContractNoticeDataContract()
            {
                UniqueIdentifier = ContractNoticeRef,
                RequestUniqueIdentifier = Counter.NextValue(CounterName.RequestType),
                RequestName = "UnitTest",
                RequestReference = "UnitTest",
                Description = "UnitTest",
                PPI = "UnitTest",
                OperationUniqueIdentifier = "OpTest",
                BuyerDossierUniqueIdentifier = "UnitTest",
                RequestForFrameworkAgreement = false,
                BusinessOperationName = "UnitTest",
                LegalFrameWorkName = "CCPTA",
                LegalFrameWorkCode = "CCPTA",
                ProcedureProfileName = ProcedureProfileCode,
                ProcedureProfileVersion = 1,
                ProcedureProfileLabel = "UnitTest",
                MessageBoxBuyerDossierAddress = "UnitTest",
                MessageBoxRequestAddress = "UnitTest",
                TypeOfContractCode = "UnitTest",
                SubTypeOfContractCode = "UnitTest",
                Market = MarketCode,
                AditionalInfo = "UnitTest",
                SupplierBusinessCardName = "UnitTest",
                TimeZone = "GMT Standard Time",
                ProcedureCurrencyCode = "EUR",
                ProcedureCountryCode = "PT",
                ProcedureCountryNorm = "ISO 3166",
                ProcedureCountryVersion = "2",
                RequestStartDate = DateTime.UtcNow,
                RequestOnlinePublishingDate = DateTime.UtcNow,
                NationalOfficialPublishingDate = DateTime.UtcNow,
                NationalOfficialNoticeNumber = "UnitTest",
                InternationalOfficialPublishingDate = DateTime.UtcNow,
                DueDateForReceivingReplies = DateTime.UtcNow,
                DueDateForReceivingClarifications = DateTime.UtcNow,
                DueDateForReceivingObjections = DateTime.UtcNow,
                OpeningRepliesDate = DateTime.UtcNow,
                ManagingAuthorityCompanyCode = company.Code,
                ManagingAuthority = new PartyDataContract()
                {
                    Name = company.Name,
                    UniqueIdentifier = company.Code,
                    CompanyCode = company.Code
                },
                Contact = new ContactDataContract()
                {
                    EmailAddress = "UnitTest",
                    FaxNumber = "UnitTest",
                    PhoneNumber = "UnitTest",
                    MobilePhone = "UnitTest",
                    CountryCode = "PT",
                    CountryNorm = "ISO 3166",
                    CountryVersion = "2",
                    Province = "UnitTest",
                    StreetAddress = "UnitTest",
                    ZipCode = "UnitTest"
                }
            };

            // The location belongs to the same company; its saved UniqueIdentifier is what the
            // publish request carries as SerializedLocation.
            var location = new LocationDataContract()
            {
                CompanyCode = company.Code,
                SelectedLocationCode = "PT112"
            };

            using (var commonClient = new CommonServiceClient())
            {
                var request = new SaveLocationRequestMessage(BusinessTransaction.CurrentContext)
                {
                    LocationToUpdate = location
                };
                var response = commonClient.SaveLocation(request);
                // A null response leaves location null, so reading UniqueIdentifier on the next
                // line would throw a NullReferenceException and abort SetUp.
                location = response != null ? response.UpdateLocation : null;
            }

            string serializedLocation = location.UniqueIdentifier;
            Console.WriteLine(DateTime.UtcNow);

            // Publishing comes last because the request needs both the notice and the saved
            // location's identifier.
            using (var tenderingClient = new TenderingServiceClient())
            {
                var publishRequest = new PublishContractRequestMessage(BusinessTransaction.CurrentContext)
                {
                    ContractNotice = notice,
                    SerializedLocation = serializedLocation
                };
                tenderingClient.PublishContract(publishRequest);
            }
        }

        #region TearDown

        [TearDown]
        public void AfterTestMethod()
        {
            // The scope is disposed first, rolling back its transaction, and only then is the
            // context disposed.
            Scope.Dispose();
            BusinessTransaction.CurrentContext.Dispose();
        }

        #endregion

        [Test]
        public void ProcedureProfilesForCompanyAsBuyer()
        {
            // Both codes start as null; each step below fixes one argument and checks that the
            // helper then reports the next bad one.
            string companyCode = null;
            string portalCode = null;

            CreateMocks();

            // With both codes null the helper names companyCode, so companyCode is checked before
            // portalCode.
            ExceptionAssert.AssertNullArgumentException("companyCode", () =>
            {
                ServicesPlatformHelper.Instance.ProcedureProfilesForCompanyAsBuyer(companyCode, portalCode);
            });

            companyCode = CompanyCode;

            ExceptionAssert.AssertNullArgumentException("portalCode", () =>
            {
                ServicesPlatformHelper.Instance.ProcedureProfilesForCompanyAsBuyer(companyCode, portalCode);
            });


            // Both codes are now empty; the helper again names companyCode first, which shows it
            // checks each argument for null and empty before moving to the next one.
            portalCode = companyCode = string.Empty;

            ExceptionAssert.AssertEmptyStringArgumentException("companyCode", () =>
            {
                ServicesPlatformHelper.Instance.ProcedureProfilesForCompanyAsBuyer(companyCode, portalCode);
            });

            companyCode = CompanyCode;

            ExceptionAssert.AssertEmptyStringArgumentException("portalCode", () =>
            {
                ServicesPlatformHelper.Instance.ProcedureProfilesForCompanyAsBuyer(companyCode, portalCode);
            });

            portalCode = MarketCode;
            // Called only after every invalid combination has been shown to throw.
            var procedureProfiles = ServicesPlatformHelper.Instance.ProcedureProfilesForCompanyAsBuyer(companyCode, portalCode);

            // Exactly three profiles are expected for this company on this market, and one of them
            // must be named ProcedureProfileCode.
            Assert.AreEqual(3, procedureProfiles.Count, "ProcedureProfilesForCompanyAsBuyer -> Number of procedureProfiles diferent");

            var item = procedureProfiles.FirstOrDefault(inList => inList.UniqueName == ProcedureProfileCode);

            Assert.IsNotNull(item);
        }


        /// <summary>
        /// Builds an in-memory catalog in the Live state with version 1 and the unique name
        /// ProcedureProfileCode; nothing is saved.
        /// </summary>
        static ProcedureProfileCatalog CreateLiveProcedureProfileCatalog(string key)
        {
            ProcedureProfileCatalog insertedResult = new ProcedureProfileCatalog();
            insertedResult.State = ProcedureProfileCatalogStateEnum.Live;
            insertedResult.CatalogVersion = 1;
            insertedResult.UniqueName = ProcedureProfileCode;
            return insertedResult;
        }

        [Test]
        public void HasAccessToProcedureProfile()
        {
            // This helper takes a third code, and once the company and portal are valid it is
            // checked for null under the name ProcedureProfileCode.
            string companyCode = null;
            string portalCode = null;
            string procedureProfileCode = null;

            CreateMocks();

            ExceptionAssert.AssertNullArgumentException("companyCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToProcedureProfile(companyCode, portalCode, procedureProfileCode);
            });

            companyCode = CompanyCode;

            ExceptionAssert.AssertNullArgumentException("portalCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToProcedureProfile(companyCode, portalCode, procedureProfileCode);
            });

            portalCode = MarketCode;

            ExceptionAssert.AssertNullArgumentException("ProcedureProfileCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToProcedureProfile(companyCode, portalCode, procedureProfileCode);
            });

            // Empty strings are tried with procedureProfileCode still null, and companyCode is
            // reported first.
            portalCode = companyCode = string.Empty;

            ExceptionAssert.AssertEmptyStringArgumentException("companyCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToProcedureProfile(companyCode, portalCode, procedureProfileCode);
            });

            companyCode = CompanyCode;

            ExceptionAssert.AssertEmptyStringArgumentException("portalCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToProcedureProfile(companyCode, portalCode, procedureProfileCode);
            });

            portalCode = MarketCode;

            // With both codes valid again the null profile code is still rejected, so it is
            // checked after the other two arguments.
            ExceptionAssert.AssertNullArgumentException("ProcedureProfileCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToProcedureProfile(companyCode, portalCode, procedureProfileCode);
            });

            procedureProfileCode = ServicesPlatformHelperEntities.ProcedureProfileCode;

            // True is expected because ProcedureProfileCode is the profile used by the seeded
            // notice for this company and market.
            Assert.AreEqual(true, ServicesPlatformHelper.Instance.HasAccessToProcedureProfile(companyCode, portalCode, procedureProfileCode), "HasAccessToProcedureProfile -> Access invalid");

            procedureProfileCode = "NotPresentInResource";

            // An unknown profile code gives false and does not throw.
            Assert.AreEqual(false, ServicesPlatformHelper.Instance.HasAccessToProcedureProfile(companyCode, portalCode, procedureProfileCode), "HasAccessToProcedureProfile -> NotPresentInResource is present");

        }




        [Test]
        public void HasAccessToContractNotice()
        {
            // Receives the helper's out value; the tests never read it, and every call passes
            // false as the last argument.
            bool dummy;
            string companyCode = null;
            string portalCode = null;
            string contractNoticeCode = null;

            CreateMocks();

            ExceptionAssert.AssertNullArgumentException("companyCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToContractNotice(companyCode, portalCode, contractNoticeCode, out dummy, false);

            });

            companyCode = CompanyCode;

            ExceptionAssert.AssertNullArgumentException("portalCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToContractNotice(companyCode, portalCode, contractNoticeCode, out dummy, false);

            });

            portalCode = MarketCode;

            // The missing notice code is reported under the name ContractNoticeUniqueIdentifier.
            ExceptionAssert.AssertNullArgumentException("ContractNoticeUniqueIdentifier", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToContractNotice(companyCode, portalCode, contractNoticeCode, out dummy, false);

            });

            portalCode = companyCode = string.Empty;

            ExceptionAssert.AssertEmptyStringArgumentException("companyCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToContractNotice(companyCode, portalCode, contractNoticeCode, out dummy, false);

            });

            companyCode = CompanyCode;

            ExceptionAssert.AssertEmptyStringArgumentException("portalCode", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToContractNotice(companyCode, portalCode, contractNoticeCode, out dummy, false);

            });

            portalCode = MarketCode;

            ExceptionAssert.AssertNullArgumentException("ContractNoticeUniqueIdentifier", () =>
            {
                ServicesPlatformHelper.Instance.HasAccessToContractNotice(companyCode, portalCode, contractNoticeCode, out dummy, false);
            });

            contractNoticeCode = ContractNoticeRef;

            // True is expected because SetUp published a notice with this identifier for
            // CompanyCode as managing authority.
            Assert.AreEqual(true, ServicesPlatformHelper.Instance.HasAccessToContractNotice(companyCode, portalCode, contractNoticeCode, out dummy, false));

            contractNoticeCode = "NotPresentInResource";

            // Unlike HasAccessToProcedureProfile, an unknown notice code throws ArgumentException
            // here instead of returning false.
            Assert.Throws<ArgumentException>(() => ServicesPlatformHelper.Instance.HasAccessToContractNotice(companyCode, portalCode, contractNoticeCode, out dummy, false));
        }


    }
}
