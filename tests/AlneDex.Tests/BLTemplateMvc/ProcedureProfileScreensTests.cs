namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 024's ProcedureProfile area in the web application (stubs/WebHost); the business-line ProcedureProfile service is the
    // service host's stand-in (it offers no procedure).
    [TestFixture]
    public class ProcedureProfileScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheProcedureTypeSelectionOffersNoProcedureAndSelectingKeepsTheScreen()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureTypeSelectionEdit/ValidateProceduresToSelect?Perspective=Default", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<th id=\"grdAvailableProcedures_thName\" style=\"width:65%;\">Name</th>", body);
            StringAssert.DoesNotContain("<td id=\"grdAvailableProcedurestd_thName", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("ProcedureProfile/ProcedureTypeSelectionEdit/SelectProcedure?procedureUniqueName=PT-1&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"" + key + "\"", body);
            StringAssert.Contains("grdAvailableProcedures_thName", body);
        }
    }
}
