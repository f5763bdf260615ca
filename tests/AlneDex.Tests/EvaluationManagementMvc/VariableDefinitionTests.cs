namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Moq;
    using NUnit.Framework;

    // The variable edit dialog of the evaluation system edit screen works on the edit screen's model (the test gives the dialog
    // the model its opener would): a new variable is created in the system's
    // language as a decimal, and confirming it closes the dialog and calls the opener's OnVariableAdded, which saves it.
    [TestFixture]
    public class VariableDefinitionTests
    {
        private class VariableDefinition : EditEvaluationSystemVariableSupportController
        {
            public VariableDefinition()
            {
                var request = new Mock<HttpRequestBase>();
                request.Setup(r => r.Headers).Returns(new NameValueCollection());
                request.Setup(r => r["X-Requested-With"]).Returns((string)null);
                var context = new Mock<HttpContextBase>();
                context.Setup(c => c.Request).Returns(request.Object);
                ControllerContext = new ControllerContext(context.Object, new RouteData(), this);
                Model = new EvaluationSystemEditModel(null, null);
                Model.CurrentEvalSystem.Value = new EvaluationSystemModel();
                Model.CurrentCurrency.Value = new CurrencyRefDataModel();
                SetModelDefaultValues();
            }
        }

        [Test]
        public void CreatedVariableConfirmedClosesTheDialogAndCallsTheEditScreensOnVariableAdded()
        {
            var dialog = new VariableDefinition();
            dialog.Model.CurrentEvalSystem.Value.DefaultLanguage.Value = "en";

            dialog.Create();
            var variable = dialog.Model.VariableInEdition.Value;
            Assert.That(variable.DataType.Value, Is.EqualTo(VariableDataTypeDataContract.Decimal));
            Assert.That(variable.DefaultLanguage.Value, Is.EqualTo("en"));

            variable.MultiLanguageCode.Value = "PRICE";
            variable.MultiLanguageLabel.SetValueFromCulture("en", "Price");
            variable.ValueAssignment.Value = ValueAssignmentTypeDataContract.Question;
            var result = dialog.Confirm(new FormCollection()) as ContentResult;

            Assert.That(result, Is.Not.Null);
            StringAssert.Contains("/Evaluation/EvaluationSystemEdit/OnVariableAdded", result.Content);
            Assert.That(variable.Label.Value, Is.EqualTo("PRICE"));
        }
    }
}
