namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 024's TenderingSupport area in the web application (stubs/WebHost). The company data search dialog searches the
    // Community companies service, which no part implements: the service host's stand-in finds no company.
    [TestFixture]
    public class TenderingSupportScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheCompanyDataSearchFindsNoCompanyWhereTheDirectoryHoldsNone()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("TenderingSupport/CompanyDataSearchBLView/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Select companies", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("TenderingSupport/CompanyDataSearchBLView/Search?inputText=steel&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(">VAT Number</th>", body);
            StringAssert.DoesNotContain("<td", body);
        }
    }
}
