namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Net;
    using NUnit.Framework;

    [TestFixture]
    public class EventsBulkActionTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void Explore()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionManagementBulkAction/Activate?perspective=Activate", out status);
            System.IO.File.WriteAllText("/tmp/bulk_page.html", status + "\n" + page);
            try
            {
                using (var client = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient())
                    client.InitEventSubscriptionManagementBulkActionModel(new AlneDex.CommonBusiness.Services.Contracts.Events.InitEventSubscriptionManagementBulkActionModelRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { InitialSearchParameters = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract { State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive } });
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> e)
            {
                System.IO.File.WriteAllText("/tmp/bulk_fault.txt", e.Detail.ToString());
            }
        }
    }
}
