namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Net;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Resources;
    using NUnit.Framework;

    [TestFixture]
    public class ResourcesScreenTests
    {
        private ServiceHost resources;

        [OneTimeSetUp]
        public void OpenServices()
        {
            resources = CommonBusinessServiceDoubles.Open<IResourcesService>(typeof(CommonBusinessServiceDoubles.ResourcesService), "ResourcesService");
        }

        [OneTimeTearDown]
        public void CloseServices()
        {
            resources?.Close();
        }

        [Test]
        public void ResourceSearchScreenRendersItsSearchForm()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Resources/ResourceSearchView/Single", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<form name=\"frmMainForm\"", body);
            StringAssert.Contains("txtSearchInputText", body);
        }
    }
}
