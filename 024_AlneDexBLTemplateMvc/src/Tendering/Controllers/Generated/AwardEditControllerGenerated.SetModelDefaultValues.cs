/*
 * Fills in defaults and empty containers for the award edit model, and handles a posted request to
 * change step. SetModelDefaultValues assigns a fixed value to each listed setting only when it has
 * none yet, so values that are already present are kept. InitializeModelAttributes unconditionally
 * replaces each listed attribute with a new object or a new node collection. StepManagerGoToStep
 * applies the posted form values and moves the step manager to the requested step. It then
 * rebuilds the step elements and writes the rendered step manager, plus a CSS class for each step
 * panel, through a writer from CreateHtmlTextWriter.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Tools;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.UserManagement.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.Common;
	using AlneDex.BLTemplate.Mvc.Common.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements;
	using AlneDex.CommonBusiness.MetaModel;
	using AlneDex.Mvc.Community.Common.Models;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Services.Community.Contracts;
    
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
 
		/// <summary>
		/// This field is the step manager element that is rendered and queried for its steps and
		/// current step when the user changes steps.
		/// </summary>
		/// <summary>
		/// This field is the placeholder holding the step panels. Its client id is the prefix of
		/// each step panel's element id.
		/// </summary>
	
 

		protected override void SetModelDefaultValues()
		{
			// Each line follows the same rule: assign only when HasValue is false. For example, if
			// NumberOfItemsPerPage already holds 20, it stays 20, and if it has no value it
			// becomes 50. Most settings here default to false; CheckReports,
			// AllowMultipleAwardInstances, IsParticipantsViewSelected, CheckAwardReportsSequence
			// and AcceptComposedResult default to true.
			if (!Model.MandatoryToReplyAllObjections.HasValue) Model.MandatoryToReplyAllObjections.Value = false;
			// The default here is a configuration name string rather than a flag, so any name
			// already present overrides it.
			if (!Model.BusinessItemConfigName.HasValue) Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";
		
			if (!Model.IsSendPreliminaryReportActionAvailable.HasValue) Model.IsSendPreliminaryReportActionAvailable.Value = false;
			// A page size of 50 is used only when no size is set; a value that is already present,
			// including zero, is left as it is, because only HasValue is checked.
			if (!Model.NumberOfItemsPerPage.HasValue) Model.NumberOfItemsPerPage.Value = 50;
		
			if (!Model.IsSelectedAllLots.HasValue) Model.IsSelectedAllLots.Value = false;
			if (!Model.SavePriceListBusinessItemLineValues.HasValue) Model.SavePriceListBusinessItemLineValues.Value = false;
			if (!Model.SaveBusinessItemLineValues.HasValue) Model.SaveBusinessItemLineValues.Value = false;
			if (!Model.CheckReports.HasValue) Model.CheckReports.Value = true;
			if (!Model.AllowMultipleAwardInstances.HasValue) Model.AllowMultipleAwardInstances.Value = true;
			if (!Model.CheckRepliesClassificationSection.HasValue) Model.CheckRepliesClassificationSection.Value = false;
			if (!Model.DisclaimerAgreement.HasValue) Model.DisclaimerAgreement.Value = false;
			if (!Model.ShowDisqualifyButton.HasValue) Model.ShowDisqualifyButton.Value = false;
			if (!Model.IsParticipantsViewSelected.HasValue) Model.IsParticipantsViewSelected.Value = true;
			if (!Model.IsEvaluationAreaVisible.HasValue) Model.IsEvaluationAreaVisible.Value = false;
		
			if (!Model.IsCreateNewPreliminaryReportActionEnabled.HasValue) Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
			if (!Model.TaskOwnersValidation.HasValue) Model.TaskOwnersValidation.Value = false;
			if (!Model.HasAwardSupplierReports.HasValue) Model.HasAwardSupplierReports.Value = false;
			if (!Model.AllowOneContractPerLotOnly.HasValue) Model.AllowOneContractPerLotOnly.Value = false;
			if (!Model.CheckAwardReportsSequence.HasValue) Model.CheckAwardReportsSequence.Value = true;
			if (!Model.AcceptComposedResult.HasValue) Model.AcceptComposedResult.Value = true;
			if (!Model.AllowDefaultTypeOverride.HasValue) Model.AllowDefaultTypeOverride.Value = false;
		}
		
		/// <summary>
		/// Unlike SetModelDefaultValues, these assignments do not check for existing values, so
		/// anything these attributes held before is discarded and replaced with fresh instances.
		/// </summary>
		protected override void InitializeModelAttributes()
		{ 
			Model.CurrentAward.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel();
			Model.CurrentOpeningDetails.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNode>();
			// Most node collections are created and then have InitializeChildNodes called at once,
			// before any code adds to them; BuyerCatalogDetails is created without that call.
			Model.CurrentOpeningDetails.Value.InitializeChildNodes();
			Model.CurrentBasketItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.CurrentBasketItems.Value.InitializeChildNodes();
			Model.CurrentAwardedSuppliers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
			Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
			Model.CanceledAwardedSuppliers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
			Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
			Model.CurrentObjectionDecision.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModel();
			Model.AvailableRequestLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			Model.AvailableRequestLots.Value.InitializeChildNodes();
			Model.BuyerCatalogDetails.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
			Model.FilteredReplies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
			Model.FilteredReplies.Value.InitializeChildNodes();
			Model.CurrentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			Model.CurrentLots.Value.InitializeChildNodes();
			Model.AwardAttachmentsSelector.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
			Model.Attachments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.Attachments.Value.InitializeChildNodes();
			Model.NonComplianceInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModel();
			Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
			Model.PreliminaryReportFinalDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
			Model.SelectedPRDocumentsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
			Model.CurrentAwardedSuppliersContracts.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode>();
			Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
			Model.FinalReportDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.FinalReportDocuments.Value.InitializeChildNodes();
			Model.CurrentFinalReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModel();
			// CurrentPreliminaryReport is assigned a new PreliminaryReportModel here as well as
			// earlier in this method, so the instance from this final assignment is the one left
			// in place.
			Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
		}
 

	/// <summary>
	/// The order of steps matters: posted values are applied first, then the step changes, then the
	/// elements are rebuilt from the new state, and only then is output written.
	/// </summary>
	public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
	{
		// Applying the form data before the step change means the values the user edited on the
		// current step are kept in the model when another step is shown.
		UpdateValueNodes(frmData); 
		MainFormUpdateReferenceDataVersionNorm();
		AvoidValidationSummary = true;
		// PostBackArguments supplies the target of the step change, which is passed to the step
		// manager as it stands.
		Model.StepManager.GoToStep(PostBackArguments);
		// The element is re-initialized after GoToStep so that its Steps and CurrentStep reflect
		// the step just selected when they are rendered and compared below.
		InitializeStepManagerElement();

		// The step placeholder is rebuilt too, because its ClientId forms the prefix of the panel
		// ids targeted in the loop.
		InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement(); 
		OnAfterInitializeElements();


		// The using block disposes the writer once the step manager markup and all class updates
		// have been written.
		using (System.Web.UI.HtmlTextWriter hlUtilityControHtmlTextWritererV2 = CreateHtmlTextWriter())
		{
			_stpmStepManager.Render(hlUtilityControHtmlTextWritererV2);
			
			foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in _stpmStepManager.Steps)
			{
				// The panel id is the placeholder ClientId, an underscore and the step ClientId.
				// For example, a placeholder "p1" and a step "s2" give "p1_s2". Only the step that
				// is the same object as CurrentStep gets PlaceHolderDisplay, and every other step
				// gets PlaceHolderHidden.
				WriteSetCssClass(string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", hlUtilityControHtmlTextWritererV2);
			}
		}

 
		// No view is rendered because all output for this request has already gone through the
		// writer, so an empty result is returned.
		return new EmptyResult();
	}

	}
}
