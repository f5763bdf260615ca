namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using NUnit.Framework;

    // The math function edit screen in the web application, opened as the math function management screen's Create opens it: the
    // evaluation backend's stand-in answers a new function, so the screen shows its empty form and its Save button.
    [TestFixture]
    public class MathFunctionEditTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void CreateFromTheManagementScreenShowsTheEmptyForm()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Evaluation/MathFunctionEdit/Create?prevCtxUrl=&prevCtxLbl=Math+Function+Management", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Math Function Edition", page);
            StringAssert.Contains("<input type=\"text\" name=\"txtFunctionLabel\" maxlength=\"100\" id=\"txtFunctionLabel\" />", page);
            StringAssert.Contains("<th id=\"grdVariablesGrid_thNameColumn\">Variable Name</th>", page);
            StringAssert.Contains("f.action=&#39;/Evaluation/MathFunctionEdit/SaveFunction&#39;", page);
            StringAssert.DoesNotContain("grdVariablesGrid_tdCheck_0", page);
        }
    }
}
