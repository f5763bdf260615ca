/*
 * Builds and fills the data-sheet manager embedded in a reply-analysis edit page. LoadModel
 * creates a fresh included DataSheetManagerController on the host controller's context. It reuses
 * the parent's stored questionnaire model key when there is one; otherwise it builds a new model
 * through View() and records that model's key on the parent. It then copies division, currency,
 * lot, decimal-place and identifier settings from the parent and its current reply into the
 * included model. Last, it runs the included controller's binding and element-initialization hooks
 * in a fixed order.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Models.Generated;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public class ReplyAnalysisEditQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, ReplyAnalysisEditModel>
{

	/// <summary>
	/// Edit model that supplies the values copied into the included model and receives the
	/// questionnaire key of a newly built one.
	/// </summary>
	public ReplyAnalysisEditModel ParentModel { get; set; }

	public ReplyAnalysisEditQuestionnaireModelCreatorGenerated(ReplyAnalysisEditModel parentModel)
	{
		ParentModel = parentModel;
	}

	/// <summary>
	/// Needs includeElement.Controller set, since its ControllerContext is shared, and
	/// ParentModel.CurrentReply.Value must be a ReplyAnalysisModel, or the casts below throw.
	/// </summary>
	public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, ReplyAnalysisEditModel> includeElement)
	{
		includeElement.IncludedController = new DataSheetManagerController();
		includeElement.IncludedController.IsIncludedController = true;
		// Sharing the host's context gives the included controller the same request, and
		// ParentController links it back to the host.
		includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
		includeElement.IncludedController.ParentController = includeElement.Controller;

		if (ParentModel.QuestionnaireModelKey.HasValue)
		{
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
		}


		// Only when no model exists yet is one built, registered as a child of the parent and
		// given its prefix and key; an existing model goes straight to the property copy.
		if (null == includeElement.IncludedController.Model)
		{

			// Both flags are set before View() so that call runs with them; element setup is
			// driven explicitly at the end of LoadModel instead.
			includeElement.IncludedController.AvoidCallingInitTransaction = true;

			includeElement.IncludedController.AvoidInitializingElements = true;

			includeElement.IncludedController.View();

			this.InitIncludeModel(includeElement);

			this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
			includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
			// Writing the new key back means the next LoadModel takes the HasValue branch above
			// and hands this key to the included controller.
			ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
		}

		
		//Setting the external properties
		includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
				((DataSheetManagerModel)includeElement.IncludedController.Model).LotsEnabled.SetAttributeValue(ParentModel.LotsEnabled.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).Lots.SetAttributeValue(((ReplyAnalysisModel)ParentModel.CurrentReply.Value).Lots.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).CurrentSheet.SetAttributeValue(((ReplyAnalysisModel)ParentModel.CurrentReply.Value).Data.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).CurrentDivision.SetAttributeValue(ParentModel.CurrentDivision.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).CurrentDivisionIdentifier.SetAttributeValue(ParentModel.CurrentDivisionIdentifier.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).Divisions.SetAttributeValue(ParentModel.ReplyDivisions.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).Lots.SetAttributeValue(((ReplyAnalysisModel)ParentModel.CurrentReply.Value).Lots.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).TimeUnits.SetAttributeValue(ParentModel.TimeUnits.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).IntermediumDecimalPlaces.SetAttributeValue(ParentModel.IntermediumDecimalPlaces.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).TotalsDecimalPlaces.SetAttributeValue(ParentModel.TotalsDecimalPlaces.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).UseDataSheetSummary.SetAttributeValue(ParentModel.UseDataSheetSummary.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).DocumentType.SetAttributeValue(DataSheetDocumentTypeDataContract.ReplyAnalysis, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).ProcedureRequestUniqueIdentifier.SetAttributeValue(ParentModel.ProcedureRequestUID.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).ProcedureReplyUniqueIdentifier.SetAttributeValue(((ReplyAnalysisModel)ParentModel.CurrentReply.Value).ReplyUniqueIdentifier.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).IsExportableToExcel.SetAttributeValue(ParentModel.IsExportableToExcel.Value, true);
		((DataSheetManagerModel)includeElement.IncludedController.Model).CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value, true);

		
		// These hooks run only after every attribute has been copied, so they see the parent's
		// current settings: model-bind first, then element initialization as before, main data
		// sheet, after.
		includeElement.IncludedController.OnAfterModelBinds();
	
		includeElement.IncludedController.OnBeforeInitializeElements();

		includeElement.IncludedController.InitializeMainFormDataSheetElement();
		includeElement.IncludedController.OnAfterInitializeElements();
	}

	
	/// <summary>
	/// Empty extension point, called only for a newly built model, after View() and before that
	/// model is added to the parent.
	/// </summary>
	protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, ReplyAnalysisEditModel> includeElement)
	{

	}
	
}
}
