/*
 * Prepares the buyer work area model and handles its negotiation-round post. SetModelDefaultValues
 * fills each model flag, title and paging value that is still unset and leaves values already
 * present untouched, while InitializeModelAttributes gives list-valued and object-valued
 * attributes fresh empty instances. ChangeNegotiationRound binds posted form values onto the
 * model, then gates the work behind a credit check and a before-action hook, delegates to an
 * overridable internal method, runs the after-action hook and records credit use only on success.
 * CreateModel supplies the model instance, built for the Index init action and the current
 * perspective.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated
        : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
    
        #region Base overrides
        
        /// <summary>
        /// Sets the Model DefaultValues.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each block tests HasValue so only unset attributes get a default, and a value
            // already on the model keeps it. For example, IsPrintPdfActionAvailable left unset
            // becomes true, but one already holding false stays false. Most flags default to
            // false; the four exceptions are IsCreateBuyerDossierActionAvailable,
            // RequestCreationFinished, IsPrintPdfActionAvailable and
            // IsCopyBuyerDossierActionAvailable, which default to true.
            if (Model.IsCreateExternalProposalActionAvailable.HasValue == false)
            {
                Model.IsCreateExternalProposalActionAvailable.Value = false;
            }
            if (Model.IsCreateBuyerDossierActionAvailable.HasValue == false)
            {
                Model.IsCreateBuyerDossierActionAvailable.Value = true;
            }
            if (Model.IsOpened.HasValue == false)
            {
                Model.IsOpened.Value = false;
            }
            if (Model.IsCreateRequestActionAvailable.HasValue == false)
            {
                Model.IsCreateRequestActionAvailable.Value = false;
            }
            if (Model.PhasesModalTitle.HasValue == false)
            {
                // The default title is a fixed English literal rather than a looked-up text.
                Model.PhasesModalTitle.Value = "Phases";
            }
            if (Model.InterestedListToPublishPageNumber.HasValue == false)
            {
                // The page number starts at 0 while the start index starts at 1, so these two
                // values use different bases.
                Model.InterestedListToPublishPageNumber.Value = 0;
            }
            if (Model.IsCreateClarificationActionAvailable.HasValue == false)
            {
                Model.IsCreateClarificationActionAvailable.Value = false;
            }
            if (Model.IsCreateEvaluationSheetActionAvailable.HasValue == false)
            {
                Model.IsCreateEvaluationSheetActionAvailable.Value = false;
            }
            if (Model.RequestCreationFinished.HasValue == false)
            {
                Model.RequestCreationFinished.Value = true;
            }
            if (Model.IsExportAllDocumentsAvailable.HasValue == false)
            {
                Model.IsExportAllDocumentsAvailable.Value = false;
            }
            if (Model.CreateTeamAutomatically.HasValue == false)
            {
                Model.CreateTeamAutomatically.Value = false;
            }
            if (Model.IsCreateMessageActionAvailable.HasValue == false)
            {
                Model.IsCreateMessageActionAvailable.Value = false;
            }
            if (Model.IsPrintPdfActionAvailable.HasValue == false)
            {
                Model.IsPrintPdfActionAvailable.Value = true;
            }
            if (Model.IsPrintView.HasValue == false)
            {
                Model.IsPrintView.Value = false;
            }
            if (Model.IsFullTimelineAvailable.HasValue == false)
            {
                Model.IsFullTimelineAvailable.Value = false;
            }
            if (Model.IsCopyBuyerDossierActionAvailable.HasValue == false)
            {
                Model.IsCopyBuyerDossierActionAvailable.Value = true;
            }
            if (Model.IsCopyRequestActionAvailable.HasValue == false)
            {
                Model.IsCopyRequestActionAvailable.Value = false;
            }
            if (Model.HasAsynchronousDocuments.HasValue == false)
            {
                Model.HasAsynchronousDocuments.Value = false;
            }
            if (Model.IsOpening.HasValue == false)
            {
                Model.IsOpening.Value = false;
            }
            if (Model.HasOpenProtocol.HasValue == false)
            {
                Model.HasOpenProtocol.Value = false;
            }
            if (Model.IsCreateTaskActionAvailable.HasValue == false)
            {
                Model.IsCreateTaskActionAvailable.Value = false;
            }
            if (Model.IsOpeningPhase.HasValue == false)
            {
                Model.IsOpeningPhase.Value = false;
            }
            if (Model.IsCreateNegotiationRequestActionAvailable.HasValue == false)
            {
                Model.IsCreateNegotiationRequestActionAvailable.Value = false;
            }
            if (Model.IsCreateComparativeMapActionAvailable.HasValue == false)
            {
                Model.IsCreateComparativeMapActionAvailable.Value = false;
            }
            if (Model.IsChangeProcedureTeamAvailable.HasValue == false)
            {
                Model.IsChangeProcedureTeamAvailable.Value = false;
            }
            if (Model.IsExternalProposal.HasValue == false)
            {
                Model.IsExternalProposal.Value = false;
            }
            if (Model.IsCreateSecondFaseRequestActionAvailable.HasValue == false)
            {
                Model.IsCreateSecondFaseRequestActionAvailable.Value = false;
            }
            if (Model.IsAwarded.HasValue == false)
            {
                Model.IsAwarded.Value = false;
            }
            if (Model.IsCreateAmendmentActionAvailable.HasValue == false)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if (Model.IsCreateAwardActionAvailable.HasValue == false)
            {
                Model.IsCreateAwardActionAvailable.Value = false;
            }
            if (Model.InterestedListToPublishStartIdx.HasValue == false)
            {
                // With a DefaultGridDatasourceSize setting of 20, an unset range becomes start 1,
                // end 20, with page number 0.
                Model.InterestedListToPublishStartIdx.Value = 1;
            }
            if (Model.InterestedListToPublishEndIdx.HasValue == false)
            {
                // int.Parse throws ArgumentNullException when the app setting is absent and
                // FormatException when it is not an integer. The setting is read only when the end
                // index is unset.
                Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

        }
        
        /// <summary>
        /// Initializes Model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Unlike the defaults above, these assignments run unconditionally and replace
            // whatever the attributes held with new empty instances.
            Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
            Model.SelectedDocsIds.Value.InitializeChildNodes();
            Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();
            Model.CompaniesExternalProposal.Value = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
            Model.CompaniesExternalProposal.Value.InitializeChildNodes();
            Model.InboxItems.Value = new NodeBase<OpeningPhaseModelValueNode>();
            Model.InboxItems.Value.InitializeChildNodes();
            // ErrorsAndOmissions, Clarifications, both SuppliersInterestedInReplying lists and
            // SuppliersInterestedSource get a new node without the InitializeChildNodes call made
            // for the other lists.
            Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.CurrentDetails.Value = new WallDetailsModel();
            Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.SuppliersInterestedInReplyingList.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            Model.SuppliersInterestedInReplyingListAll.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            Model.EventsWidgetSource.Value = new NodeBase<BusinessEventModelValueNode>();
            Model.EventsWidgetSource.Value.InitializeChildNodes();
            Model.SuppliersInterestedSource.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
        }
        
        #endregion
        
        #region GenericActions
        
        /// <summary>
        /// ChangeNegotiationRound action.
        /// </summary>
        /// <param name="frmData">Form data for update</param>
        [CreditManagementAction]
        [SecuredActionFilter]
        [HttpPost]
        public ActionResult ChangeNegotiationRound(FormCollection frmData)
        {
            // A model is built here only when model storage is off and none exists yet; otherwise
            // the existing model is reused and the posted form values are applied onto it.
            if (!ModelStorageEnabled && Model == null)
            {
        		InitializeModel();        
            }
            
            //get values
            UpdateValueNodes(frmData);
            WidgetsFormUpdateReferenceDataVersionNorm();
            
            // EmptyResult is what an AJAX caller receives on either failure path, because only
            // non-AJAX requests replace it with a rendered view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix; when it fails, neither
            // hook nor the internal method runs.
            if (HasCreditsToPerformAction("BuyerWorkArea.ChangeNegotiationRound"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeNegotiationRound"))
                {
                    // The after-action hook then runs whatever this result is, and credit use is
                    // recorded only when IsActionSuccesful reports success.
                    result = ChangeNegotiationRoundInternal(frmData);
                
                    ExecuteAfterActionMetaAction("ChangeNegotiationRound");
                    
                    // The recorded key prefixes ScreenCode, so a ScreenCode of "S" gives
                    // "S.BuyerWorkArea.ChangeNegotiationRound", unlike the unprefixed key checked
                    // above.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.ChangeNegotiationRound", "BuyerWorkArea", "BusinessLine");
                }
                else
                {                       
                    // A refused before-action hook adds a message and skips both the internal
                    // method and the after-action hook.
                    AddExecuteBeforeActionFailedMessage("ChangeNegotiationRound");
                
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before View so the re-rendered page has its
                        // elements prepared; AJAX requests skip both and get only the added
                        // message with the empty result.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path mirrors the refused-hook path: a message is added
                // and only non-AJAX requests get the full view back.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Internal ChangeNegotiationRound action.
        /// </summary>
        /// <param name="frmData">Form data for update</param>
        protected virtual ActionResult ChangeNegotiationRoundInternal(FormCollection frmData)
        {
            // By default this just re-renders the work area view with the model as updated from
            // the form; derived classes may override it to change what the action does.
            InitializeElements();
            return View(ViewName, Model);
        }
        
        #endregion

        #region ExtendedActionsHelpers
        
		/// <summary>
		/// Overridable hook that receives the posted form; it has no behaviour in this class.
		/// </summary>
		public virtual void FillModelWithWidgetsFormFormData(FormCollection frmData)
        {
        }
        private void CentralWorkSpaceWidgetsFormUpdateReferenceDataVersionNorm()
        {

        }

        private void CentralWorkSpaceWidgetsFormExtensibleAttributesUpdate()
        {

        }

        private void WidgetsFormUpdateReferenceDataVersionNorm()
        {

        }

        private void WidgetsFormExtensibleAttributesUpdate()
        {

        }

        #endregion
        
        #region HelperMethods
        	protected override AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel CreateModel()
        	{
        	    // Each call returns a new model set for the Index init action, using the
        	    // _currentPerspective field as it stands at the time of the call.
        	    return new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, _currentPerspective);
        	}

        #endregion
    }
}
