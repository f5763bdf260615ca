/*
 * Builds and fills the data sheet manager controller that is embedded inside a ride display as its
 * questionnaire part. LoadModel always creates a fresh included controller wired to the parent
 * controller's context. If the parent already holds a questionnaire key, that key is passed on; if
 * the controller still has no model, a new one is created and registered with the parent. Each
 * call then copies the parent's current settings and reply data into the included model and runs
 * the controller's initialization hooks in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class RideDisplayQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel>
	{
		public AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel ParentModel { get; set; }
		
		public RideDisplayQuestionnaireModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel parentModel)
		{
			ParentModel = parentModel;
		}
		
		public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel> includeElement)
		{
			// A new controller is created on every call, so the parent model's key is the only
			// thing that links one request's questionnaire to the next.
			includeElement.IncludedController = new DataSheetManagerController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;

			// The key is set before the Model check below, so a known key is in place before
			// deciding whether a new model must be built.
			if (ParentModel.QuestionnaireModelKey.HasValue) {
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
			}
			
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// View() runs with the transaction start and element initialization suppressed,
				// because elements are initialized explicitly at the end of this method.
				includeElement.IncludedController.View();
			
				// This is the overridable hook, and it runs before the new model is attached to
				// the parent.
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				
				// The new model's key is stored back on the parent, so the next LoadModel call
				// takes the HasValue branch and passes this key on.
				ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			
			// These values are copied on every call, for both new and existing models, so the
			// included sheet always reflects the parent's current state.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			includeElement.IncludedController.Model.LotsEnabled.SetAttributeValue(ParentModel.LotsEnabled.Value, true);
			includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.CurrentReply.Value.Lots.Value, true);
			includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(ParentModel.CurrentReply.Value.Data.Value, true);
			includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(ParentModel.CurrentDivision.Value, true);
			includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value, true);
			includeElement.IncludedController.Model.CurrentDivisionIdentifier.SetAttributeValue(ParentModel.CurrentDivisionIdentifier.Value, true);
			includeElement.IncludedController.Model.Divisions.SetAttributeValue(ParentModel.ReplyDivisions.Value, true);
			includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.CurrentReply.Value.Lots.Value, true);
			includeElement.IncludedController.Model.TimeUnits.SetAttributeValue(ParentModel.TimeUnits.Value, true);
			includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value, true);
			includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(ParentModel.IntermediumDecimalPlaces.Value, true);
			includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(ParentModel.TotalsDecimalPlaces.Value, true);
			includeElement.IncludedController.Model.DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value, true);
			includeElement.IncludedController.Model.UseDataSheetSummary.SetAttributeValue(ParentModel.UseDataSheetSummary.Value, true);
			includeElement.IncludedController.Model.DataSheetSummaryDisplayed.SetAttributeValue(ParentModel.DataSheetSummaryDisplayed.Value, true);
			// The document type is fixed here and not taken from the parent.
			includeElement.IncludedController.Model.DocumentType.SetAttributeValue(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.QuestionnaireResponseDataSheetSummary, true);
			// The hooks run only after all values are copied, so element initialization sees the
			// parent's data.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeMainFormDataSheetElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Empty by default; subclasses can override it to adjust a newly created included model
		/// before it is added to the parent.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel> includeElement)
		{
		}
	}
}
