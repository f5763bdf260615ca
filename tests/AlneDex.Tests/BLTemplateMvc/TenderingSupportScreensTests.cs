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

        // The full company search searches the Community Interests service (the service host's plain stand-in): it finds no company.
        [Test]
        public void TheFullCompanySearchFindsNoCompanyWhereTheInterestsServiceHoldsNone()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("TenderingSupport/CompanySearchViewFull/Single", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Select Company", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("TenderingSupport/CompanySearchViewFull/SearchCompanies?companyName=Acme&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdCompaniesMatchingResults_thSupplierBusinessCard\">Supplier</th>", body);
            StringAssert.DoesNotContain("<td", body);
        }

        // A buyer's comparative analysis configuration is stored through the marketplace tendering support service (the service host's
        // in-memory stand-in) and the dialog opens it again with the answers saved.
        [Test]
        public void TheComparativeAnalysisConfigurationSavedIsShownAgain()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("TenderingSupport/ComparativeAnalysisConfigEdit/Update?buyerCode=CA-BUYER", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("checked=\"checked\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("TenderingSupport/ComparativeAnalysisConfigEdit/Save", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token)
                + "&rdbgComparativeAnalysisConfigValidP2Gen=true&rdbgComparativeAnalysisConfigShowSP2Gen=false", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Configuration: the operation was successful.", body);

            body = WebApplication.Get("TenderingSupport/ComparativeAnalysisConfigEdit/Update?buyerCode=CA-BUYER", out status);

            StringAssert.Contains("name=\"rdbgComparativeAnalysisConfigValidP2Gen\" value=\"true\" checked=\"checked\"", body);
            StringAssert.Contains("name=\"rdbgComparativeAnalysisConfigShowSP2Gen\" value=\"false\" checked=\"checked\"", body);
            StringAssert.DoesNotContain("name=\"rdbgComparativeAnalysisConfigBlockP2Gen\" value=\"true\" checked", body);
        }

        // The business-line TenderingSupport service (the service host's plain stand-in) answers no current step for the document, so
        // the redirect writes no address and the page shows itself.
        [Test]
        public void TheDocumentRedirectWithoutACurrentStepShowsItsPage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("TenderingSupport/DocumentRedirect/Index?documentUId=DOC-1&documentClassName=BuyerDossier", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<h1 class=\"PageTitle\">", body);
            StringAssert.DoesNotContain("window.location", body);
        }
    }
}
