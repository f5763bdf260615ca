/*
 * Builds and configures the embedded data sheet controller that shows the questionnaire inside the
 * main edit form. LoadModel creates a child DataSheetManagerController tied to the parent
 * controller and its controller context. It passes on any questionnaire model key the parent has
 * stored. When the child still has no model, it creates one in view or edit mode, depending on
 * whether the reply's questionnaire is locked. It then copies reply, division, lot, currency and
 * formatting values from the parent model into the child model, and runs the child's binding and
 * element initialization hooks in a fixed order.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class MainFormEditQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, MainFormEditModel>
	{
		/// <summary>
		/// Parent form model that supplies the values copied into the child and receives the child
		/// model key. It must be set before LoadModel runs.
		/// </summary>
		public MainFormEditModel ParentModel { get; set; }

		public MainFormEditQuestionnaireModelCreatorGenerated(MainFormEditModel parentModel)
		{
			ParentModel = parentModel;
		}

		public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, MainFormEditModel> includeElement)
		{
			includeElement.IncludedController = new DataSheetManagerController();
			// Marks the controller as embedded and gives it the parent's controller context and
			// controller, so it runs as part of the parent's view.
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = ((MVCViewElement)includeElement).Controller.ControllerContext;
			includeElement.IncludedController.ParentController = ((MVCViewElement)includeElement).Controller;
			// A key is passed on only if a previous call stored one. Without a stored key, the
			// child gets no ModelKey.
			if (ParentModel.QuestionnaireModelKey.HasValue)
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);

			if (includeElement.IncludedController.Model == null)
			{
				// Suppresses the child's own transaction setup and element initialization, because
				// LoadModel initializes the elements explicitly at its end.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// A true lock flag opens the questionnaire read-only through View, and a missing
				// or false flag opens Edit. CurrentReply and its Data must have values here.
				if (ParentModel.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && ParentModel.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value.Equals(true))
				{
					includeElement.IncludedController.View();
				}
				else
				{
					includeElement.IncludedController.Edit();
				}
				// Registers the new child model with the parent and prefixes its view elements
				// with the include's client id. It also stores the child's key in the parent, so a
				// later LoadModel call passes it back as the child's ModelKey.
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}

			// Runs for both new and existing child models, so the child always follows the
			// parent's current enabled state.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

			// Each SetAttributeValue pushes one parent value into the child model, and every call
			// here uses the same true, false arguments.
			includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(ParentModel.CurrentReply.Value.Data.Value, true, false);
			includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(ParentModel.CurrentReplyDivision.Value, true, false);
			includeElement.IncludedController.Model.Divisions.SetAttributeValue(ParentModel.ReplyDivisions.Value, true, false);
			includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.CurrentReply.Value.Lots.Value, true, false);
			includeElement.IncludedController.Model.TimeUnits.SetAttributeValue(ParentModel.TimeUnits.Value, true, false);
			includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value, true, false);
			// The document type is fixed to the questionnaire document rather than taken from the
			// parent.
			includeElement.IncludedController.Model.DocumentType.SetAttributeValue(DataSheetDocumentTypeDataContract.QuestionnaireDocument, true, false);
			includeElement.IncludedController.Model.CurrentDivisionIdentifier.SetAttributeValue(ParentModel.CurrentDivisionIdentifier.Value, true, false);
			includeElement.IncludedController.Model.DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value, true, false);
			includeElement.IncludedController.Model.UseDataSheetSummary.SetAttributeValue(ParentModel.UseDataSheetSummary.Value, true, false);
			includeElement.IncludedController.Model.DataSheetSummaryDisplayed.SetAttributeValue(ParentModel.DataSheetSummaryDisplayed.Value, true, false);
			includeElement.IncludedController.Model.SummaryMode.SetAttributeValue(ParentModel.SummaryMode.Value, true, false);
			includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value, true, false);
			includeElement.IncludedController.Model.BusinessCardName.SetAttributeValue(ParentModel.SupplierBusinessCardName.Value, true, false);
			includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(ParentModel.LotsEnabled.Value, true, false);
			includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(ParentModel.IntermediumDecimalPlaces.Value, true, false);
			includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(ParentModel.TotalsDecimalPlaces.Value, true, false);

			// Runs the child's lifecycle hooks in order after the values are copied. Only the main
			// form data sheet element is initialized.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeMainFormDataSheetElement();

			includeElement.IncludedController.OnAfterInitializeElements();
		}

		/// <summary>
		/// Empty overridable hook, and LoadModel does not call it.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, MainFormEditModel> includeElement)
		{
		}
	}
}
