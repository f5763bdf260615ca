namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 004's Administrativedocuments area in the web application (its service is the service host's in-memory stand-in,
    // AdministrativedocumentsService).
    [TestFixture]
    public class AdministrativedocumentsScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The dossier template display on a stored template shows its code, name and description, its Edit opens the edit on that
        // template, and its image zone with no image answers the default picture. (No country: the location reference data that
        // names it is empty in this web application.)
        [Test]
        public void TheDossierTemplateDisplayShowsTheStoredTemplate()
        {
            long id;
            using (var client = new AdministrativedocumentsServiceClient())
            {
                var request = new CUDAdministrativeDossierTemplateRequestMessage { EntitiesToCreate = new CustomListDataContract<AdministrativeDossierTemplateCreateDataContract>() };
                request.EntitiesToCreate.Add(new AdministrativeDossierTemplateCreateDataContract { Code = "DOSPT", Name = "Dossier PT", Description = "Company dossier" });
                id = client.CUDAdministrativeDossierTemplate(request).CreatedEntities.Single().Id;
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDossierTemplateDisplay/Index?administrativeDossierTemplateId=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"DOSPT\"", page);
            StringAssert.Contains("value=\"Dossier PT\"", page);
            StringAssert.Contains("value=\"Company dossier\"", page);
            StringAssert.Contains("AdministrativeDossierTemplateEdit/Update&#39;+&#39;?administrativeDossierTemplateID=&#39;+&#39;" + id + "&#39;", page);

            string image = WebApplication.Get("Administrativedocuments/AdministrativeDossierTemplateDisplay/GetImage?imageHash=&imageName=Dossier+PT", out status);
            StringAssert.Contains("Images/default_photo.png'", image);
        }
    }
}
