/*
 * Drives the scale definition dialog's controller directly, with no web server. A nested subclass
 * gives it a mocked HTTP context and an empty evaluation system edit model. Each test fills that
 * model's scale in edition and then calls Confirm or Update. A valid scale makes Confirm answer a
 * ContentResult naming the edit screen's OnScaleAdded action. A scale without a name makes Confirm
 * answer another result and leaves its validation messages on the model. Update with a scale's id
 * puts that scale in edition and leaves the Formula definition type visible for a percent scale.
 */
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
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Moq;
    using NUnit.Framework;

    // The scale definition dialog of the evaluation system edit screen works on the edit screen's model (the test gives the dialog
    // the model its opener would): confirming a scale closes the dialog and calls the
    // opener's OnScaleAdded; a required field left empty keeps the dialog open with its message.
    [TestFixture]
    public class ScaleDefinitionTests
    {
        /// <summary>
        /// Stands in for the dialog as its opener would set it up, so the tests can call the
        /// controller's actions as plain methods.
        /// </summary>
        private class ScaleDefinition : DefineEvaluationScaleSupportController
        {
            public ScaleDefinition()
            {
                // Empty headers and no X-Requested-With value make the mocked request look like an
                // ordinary, non-AJAX request to the controller.
                var request = new Mock<HttpRequestBase>();
                request.Setup(r => r.Headers).Returns(new NameValueCollection());
                request.Setup(r => r["X-Requested-With"]).Returns((string)null);
                var context = new Mock<HttpContextBase>();
                context.Setup(c => c.Request).Returns(request.Object);
                // Ties the mocked HttpContext to this controller, so the actions can read a
                // request while running outside the MVC pipeline.
                ControllerContext = new ControllerContext(context.Object, new RouteData(), this);
                // The dialog works on the edit screen's model, built here with null arguments; the
                // tests read and write its ScaleInEdition, Scales and ScaleDefinitionTypes.
                Model = new EvaluationSystemEditModel(null, null);
                // Both calls run before any test touches the model; the tests rely on them having
                // given the model a scale in edition for ScaleNamed to fill.
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
        }

        private static ScaleDefinition ScaleNamed(string name)
        {
            // Fills every field the dialog needs except the name, which the caller chooses, so an
            // empty name is the only thing that can make Confirm fail.
            var dialog = new ScaleDefinition();
            var scale = dialog.Model.ScaleInEdition.Value;
            scale.Name.Value = name;
            scale.Label.Value = "Price";
            scale.DefinitionType.Value = ScaleDefinitionTypeDataContract.Qualitative;
            scale.InputType.Value = ScaleInputTypeDataContract.Numeric;
            scale.AssignLabelsToScores.Value = false;
            return dialog;
        }

        [Test]
        public void ConfirmedScaleClosesTheDialogAndCallsTheEditScreensOnScaleAdded()
        {
            var dialog = ScaleNamed("Price scale");

            // The posted form is empty, so Confirm's result rests only on the values ScaleNamed
            // put into the model.
            var raw = dialog.Confirm(new FormCollection());
            var result = raw as ContentResult;

            // A ContentResult means the dialog answered a script to its opener instead of showing
            // itself again, and that script names OnScaleAdded.
            Assert.That(result, Is.Not.Null);
            StringAssert.Contains("/Evaluation/EvaluationSystemEdit/OnScaleAdded", result.Content);
            Assert.That(dialog.Model.IsValid, Is.True);
        }

        [Test]
        public void ScaleWithoutANameStaysOpenWithTheRequiredFieldMessage()
        {
            // The name is the one required field left unset here.
            var dialog = ScaleNamed("");

            var result = dialog.Confirm(new FormCollection());

            // Any result other than a ContentResult means the dialog stayed open; the model then
            // carries the required-field message for Name.
            Assert.That(result, Is.Not.InstanceOf<ContentResult>());
            Assert.That(dialog.Model.IsValid, Is.False);
            Assert.That(dialog.Model.AllValidationMessages.Select(m => m.Message), Has.Member("The field Name is required."));
        }

        [Test]
        public void UpdatingAPercentScaleOffersTheFormulaDefinitionType()
        {
            var dialog = ScaleNamed("Price scale");
            // A percent scale with id 5 is added to the model's scales, so Update(5) has a scale
            // to find.
            var percentScale = new RelativeEvaluationScaleModel();
            percentScale.Id.Value = 5;
            percentScale.InputType.Value = ScaleInputTypeDataContract.Percent;
            dialog.Model.Scales.Value.AddChildNode(new RelativeEvaluationScaleModelValueNode(percentScale));
            // A Formula node is added to the offered definition types; after Update its visibility
            // shows what the dialog allows for a percent scale.
            var formula = new ScaleDefinitionTypeValueNode(ScaleDefinitionTypeDataContract.Formula);
            dialog.Model.ScaleDefinitionTypes.Value.AddChildNode(formula);

            dialog.Update(5);

            // SameAs requires the very scale object stored in Scales to be put in edition, not a
            // copy of it.
            Assert.That(dialog.Model.ScaleInEdition.Value, Is.SameAs(percentScale));
            Assert.That(formula.IsVisible, Is.True);
        }
    }
}
