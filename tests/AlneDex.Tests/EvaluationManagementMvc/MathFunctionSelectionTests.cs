namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using NUnit.Framework;

    // The math function selection screen in the web application: it searches the tendering support backend's template functions,
    // whose stand-in holds none (no operation of the first commit stores a math function), so it shows its search form over an
    // empty grid, and its search answers the grid alone.
    [TestFixture]
    public class MathFunctionSelectionTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void MathFunctionSelectionShowsItsSearchAndItsSearchAnswersTheGrid()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Evaluation/SelectMathFunction/Select", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Search for Math Functions", page);
            StringAssert.Contains("/Evaluation/SelectMathFunction/Search&#39;+&#39;?inputText=&#39;", page);

            string grid = WebApplication.Get("Evaluation/SelectMathFunction/Search?inputText=price", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.StartsWith("<div id=\"grdFoundFunctions\">", grid.TrimStart());
            StringAssert.Contains("<th id=\"grdFoundFunctions_thNameCol\">Function Name</th>", grid);
            StringAssert.DoesNotContain("lnkSelect1P3Gen_", grid);
            StringAssert.DoesNotContain("<html", grid);
        }
    }
}
