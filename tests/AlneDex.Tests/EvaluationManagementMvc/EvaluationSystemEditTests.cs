namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System;
    using System.Collections.Specialized;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.Office.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Moq;
    using NUnit.Framework;

    // The evaluation system edit screen with a variable added through its variable dialog and one removed. Its model is the one the
    // evaluation backend's init would give (a stored system, its variables, the print template step's template): the backend is not
    // in the first commit, so opening the screen by URL answers 500 (no print template), and the test gives the screen that model.
    // The screen saves and removes variables through the backend and changes its list only when the backend says it did: the service
    // host's plain stand-in answers no success, so the list stays as it was and the variables grid is written again.
    [TestFixture]
    public class EvaluationSystemEditTests
    {
        private class Page
        {
            public readonly StringWriter Output = new StringWriter();
            public readonly ControllerContext Context;

            public Page()
            {
                var request = new Mock<HttpRequestBase>();
                request.Setup(r => r.Headers).Returns(new NameValueCollection());
                request.Setup(r => r["X-Requested-With"]).Returns((string)null);
                var response = new Mock<HttpResponseBase>();
                response.Setup(r => r.Output).Returns(Output);
                var context = new Mock<HttpContextBase>();
                context.Setup(c => c.Request).Returns(request.Object);
                context.Setup(c => c.Response).Returns(response.Object);
                Context = new ControllerContext(context.Object, new RouteData(), new Mock<ControllerBase>().Object);
            }
        }

        private class EvaluationSystemEdit : EvaluationSystemEditController
        {
            public EvaluationSystemEdit(Page page)
            {
                ControllerContext = new ControllerContext(page.Context.HttpContext, new RouteData(), this);
                Model = new EvaluationSystemEditModel(EvaluationSystemEditInitActionEnum.Update, EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem);
                InitializeStepManager();
                InitializeModelAttributes();
                SetModelDefaultValues();
                Model.CurrentEvalSystem.Value.Id.Value = 7;
                Model.CurrentEvalSystem.Value.DefaultLanguage.Value = "en";
                Model.CurrentCurrency.Value = new CurrencyRefDataModel();
                Model.ReportTemplate.Value = new PDocPrintTemplateModel();
            }

            public ActionResult VariableAdded() => OnVariableAddedInternal();

            public ActionResult RemoveVariables(string selection)
            {
                ProcessRemoveSelectedVariablesSelectionArguments(selection);
                return RemoveSelectedVariablesInternal();
            }
        }

        private class VariableDialog : EditEvaluationSystemVariableSupportController
        {
            public VariableDialog(Page page, EvaluationSystemEditModel model)
            {
                ControllerContext = new ControllerContext(page.Context.HttpContext, new RouteData(), this);
                Model = model;
            }
        }

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        private static MathFunctionVariableModelValueNode StoredVariable(long id, string code)
        {
            var variable = new MathFunctionVariableModel();
            variable.Id.Value = id;
            variable.Label.Value = code;
            return new MathFunctionVariableModelValueNode(variable);
        }

        // The screen writes its grid with System.Web's encoder, which on Mono takes over the process's configuration (the service
        // endpoints the tests that follow read): the job runs in an application domain of its own.
        [Test]
        public void VariableAddedAndOneRemovedKeepTheListTheBackendAnswersAndWriteTheGridAgain()
        {
            AppDomain domain = AppDomain.CreateDomain("EvaluationSystemEdit", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(AddOneVariableAndRemoveAnother);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void AddOneVariableAndRemoveAnother()
        {
            var page = new Page();
            var edit = new EvaluationSystemEdit(page);
            edit.Model.Variables.Value.AddChildNode(StoredVariable(11, "PRICE"));
            edit.Model.Variables.Value.AddChildNode(StoredVariable(12, "DELIVERY"));

            var dialog = new VariableDialog(page, edit.Model);
            dialog.Create();
            var added = dialog.Model.VariableInEdition.Value;
            added.MultiLanguageCode.Value = "QUALITY";
            added.MultiLanguageLabel.SetValueFromCulture("en", "Quality");
            added.ValueAssignment.Value = ValueAssignmentTypeDataContract.Question;
            var confirmed = dialog.Confirm(new FormCollection()) as ContentResult;
            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("/Evaluation/EvaluationSystemEdit/OnVariableAdded", confirmed.Content);

            Assert.That(edit.RemoveVariables("11"), Is.InstanceOf<EmptyResult>());
            Assert.That(edit.VariableAdded(), Is.InstanceOf<EmptyResult>());

            Assert.That(edit.Model.Variables.Value.ChildNodes.Select(v => v.Value.Id.Value), Is.EqualTo(new long?[] { 11, 12 }));
            StringAssert.Contains("id=\"grdMathFunctionVariables\"", page.Output.ToString());
        }
    }
}
