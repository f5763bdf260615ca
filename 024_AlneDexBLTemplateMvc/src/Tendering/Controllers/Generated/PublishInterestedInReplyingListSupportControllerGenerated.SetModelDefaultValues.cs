/*
 * Sets starting values on the buyer work-area model and runs the Save and Publish actions of the
 * publish interested-in-replying-list support screen. SetModelDefaultValues fills only the value
 * nodes that are still empty, and InitializeModelAttributes gives each list or complex node a new
 * empty container. Save and Publish share one pipeline: make sure a model exists, bind the posted
 * form, refresh the reference-data version, check credits, run the before meta-action, call the
 * overridable internal method, run the after meta-action, and record credit use only if the action
 * succeeded. When the credit check or the before meta-action fails, a message is added; non-AJAX
 * requests get the view re-rendered, and AJAX requests get an EmptyResult.
 */
using System;

using System.Web;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;


using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Messages;

using AlneDex.CommonBusiness.Mvc.Events.Models;


using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Common.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

using Fenlalio.CommonLibrary.DocumentsManager.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  Partial implementation of the corresponding MVC controller - generation base.
    /// </summary>
    public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerWorkAreaModel>
    {        
            #region UIMetaData.json
        #region ViewData
    #endregion

	#region ScreenCode
	#endregion
		/// <summary>
		/// Each line checks HasValue first, so values bound earlier from the request or restored
		/// with the model are kept and only unset nodes get a default. Most action-availability
		/// flags start false. IsCreateBuyerDossierActionAvailable,
		/// IsCopyBuyerDossierActionAvailable, IsPrintPdfActionAvailable and RequestCreationFinished
		/// start true.
		/// </summary>
		protected override void SetModelDefaultValues()
        {
                                        if (!Model.IsCreateExternalProposalActionAvailable.HasValue) Model.IsCreateExternalProposalActionAvailable.Value = false; 
                                        if (!Model.IsCreateBuyerDossierActionAvailable.HasValue) Model.IsCreateBuyerDossierActionAvailable.Value = true; 
                                        if (!Model.IsOpened.HasValue) Model.IsOpened.Value = false; 
                                        if (!Model.IsCreateRequestActionAvailable.HasValue) Model.IsCreateRequestActionAvailable.Value = false; 
                                        if (!Model.PhasesModalTitle.HasValue) Model.PhasesModalTitle.Value = "Phases"; 
                                        // The page number starts at 0, but the start index below
                                        // starts at 1, so the two counters use different bases.
                                        if (!Model.InterestedListToPublishPageNumber.HasValue) Model.InterestedListToPublishPageNumber.Value = 0; 
                                        if (!Model.IsCreateClarificationActionAvailable.HasValue) Model.IsCreateClarificationActionAvailable.Value = false; 
                                        if (!Model.IsCreateEvaluationSheetActionAvailable.HasValue) Model.IsCreateEvaluationSheetActionAvailable.Value = false; 
                                        if (!Model.RequestCreationFinished.HasValue) Model.RequestCreationFinished.Value = true; 
                                        if (!Model.IsExportAllDocumentsAvailable.HasValue) Model.IsExportAllDocumentsAvailable.Value = false; 
                                        if (!Model.CreateTeamAutomatically.HasValue) Model.CreateTeamAutomatically.Value = false; 
                                        if (!Model.IsCreateMessageActionAvailable.HasValue) Model.IsCreateMessageActionAvailable.Value = false; 
                                        if (!Model.IsPrintPdfActionAvailable.HasValue) Model.IsPrintPdfActionAvailable.Value = true; 
                                        if (!Model.IsPrintView.HasValue) Model.IsPrintView.Value = false; 
                                        if (!Model.IsFullTimelineAvailable.HasValue) Model.IsFullTimelineAvailable.Value = false; 
                                        if (!Model.IsCopyBuyerDossierActionAvailable.HasValue) Model.IsCopyBuyerDossierActionAvailable.Value = true; 
                                        if (!Model.IsCopyRequestActionAvailable.HasValue) Model.IsCopyRequestActionAvailable.Value = false; 
                                        if (!Model.HasAsynchronousDocuments.HasValue) Model.HasAsynchronousDocuments.Value = false; 
                                        if (!Model.IsOpening.HasValue) Model.IsOpening.Value = false; 
                                        if (!Model.HasOpenProtocol.HasValue) Model.HasOpenProtocol.Value = false; 
                                        if (!Model.IsCreateTaskActionAvailable.HasValue) Model.IsCreateTaskActionAvailable.Value = false; 
                                        if (!Model.IsOpeningPhase.HasValue) Model.IsOpeningPhase.Value = false; 
                                        if (!Model.IsCreateNegotiationRequestActionAvailable.HasValue) Model.IsCreateNegotiationRequestActionAvailable.Value = false; 
                                        if (!Model.IsCreateComparativeMapActionAvailable.HasValue) Model.IsCreateComparativeMapActionAvailable.Value = false; 
                                        if (!Model.IsChangeProcedureTeamAvailable.HasValue) Model.IsChangeProcedureTeamAvailable.Value = false; 
                                        if (!Model.IsExternalProposal.HasValue) Model.IsExternalProposal.Value = false; 
                                        if (!Model.IsCreateSecondFaseRequestActionAvailable.HasValue) Model.IsCreateSecondFaseRequestActionAvailable.Value = false; 
                                        if (!Model.IsAwarded.HasValue) Model.IsAwarded.Value = false; 
                                        if (!Model.IsCreateAmendmentActionAvailable.HasValue) Model.IsCreateAmendmentActionAvailable.Value = false; 
                                        if (!Model.IsCreateAwardActionAvailable.HasValue) Model.IsCreateAwardActionAvailable.Value = false; 
                                        // The start index and the end index set below form the
                                        // first window of the interested list. For example, a
                                        // DefaultGridDatasourceSize setting of "20" gives rows 1
                                        // to 20.
                                        if (!Model.InterestedListToPublishStartIdx.HasValue) Model.InterestedListToPublishStartIdx.Value = 1; 
                                        // Int32.Parse throws if the DefaultGridDatasourceSize app
                                        // setting is missing (null) or is not an integer. That
                                        // exception is raised only when the end index has no value
                                        // yet, because of the HasValue check.
                                        if (!Model.InterestedListToPublishEndIdx.HasValue) Model.InterestedListToPublishEndIdx.Value = System.Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); 
                }

                                /// <summary>
                                /// Each call assigns a new empty container, replacing any value the
                                /// node held. InitializeChildNodes is called only for
                                /// SelectedDocsIds, CompaniesExternalProposal, InboxItems,
                                /// AdditionalLocationsList and EventsWidgetSource; the other lists
                                /// get a bare NodeBase instance.
                                /// </summary>
                                protected override void InitializeModelAttributes()
                {
                                        Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
            Model.SelectedDocsIds.Value.InitializeChildNodes();
                                        Model.CompanySearchCategory.Value = new CategoryRefDataModel();
                                        Model.CompaniesExternalProposal.Value = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
            Model.CompaniesExternalProposal.Value.InitializeChildNodes();
                                        Model.InboxItems.Value = new NodeBase<OpeningPhaseModelValueNode>();
            Model.InboxItems.Value.InitializeChildNodes();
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

        /// <summary>
        /// ValidateInput(false) turns off ASP.NET request validation, so form values that contain
        /// markup reach UpdateValueNodes without being rejected.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult Save(FormCollection frmData)
        {
            // A model is built here only when model storage is disabled and no model exists yet.
            // The false argument is passed to InitializeModel unchanged.
            if (!ModelStorageEnabled && Model == null) InitializeModel(false);
            // The posted form is bound before any check. A re-rendered view after a credit or
            // before-action failure therefore shows what the user entered.
            UpdateValueNodes(frmData);
            // Runs on every request, before the credit check, so both the success path and the
            // failure paths work with the updated reference-data version.
            MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult stays the response for AJAX requests that fail either check, because
            // only non-AJAX requests replace it with a view.
            ActionResult actionResult = new EmptyResult();
            // The credit key here has no ScreenCode prefix. The key used to record the credit
            // below is prefixed with ScreenCode, so the two strings differ.
            if (HasCreditsToPerformAction("PublishInterestedInReplyingListSupport.Save"))
            {
                if (ExecuteBeforeActionMetaAction("Save"))
                {
                    // SaveInternal is virtual, so a derived controller supplies the real save
                    // behaviour. Its result becomes the response.
                    actionResult = SaveInternal(frmData);

                    // The after meta-action runs whenever the before meta-action passed, whatever
                    // SaveInternal returned.
                    ExecuteAfterActionMetaAction("Save");

                    // Credit use is recorded only when the action reports success. A failed save
                    // that passed the checks consumes no credit.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublishInterestedInReplyingListSupport.Save", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Reached when the before meta-action returned false. SaveInternal and the
                    // after meta-action are both skipped.
                    AddExecuteBeforeActionFailedMessage("Save");
                    if (!Request.IsAjaxRequest())
                    {
                        // The view elements are initialized before rendering so the re-shown form
                        // has the state it needs.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits, neither meta-action nor SaveInternal runs, and a message
                // explains why.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }



        /// <summary>
        /// The default implementation only re-renders the current view with the bound model. It is
        /// the hook that derived controllers override to do the work of Save.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // Elements are initialized here because View(ViewName, Model) needs them, the same as
            // in the failure paths of Save.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same pipeline as Save, but with the "Publish" meta-action name and credit keys, and
        /// PublishInternal as the hook.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult Publish(FormCollection frmData)
        {
            // The same rule as in Save applies: a model is built only when storage is disabled and
            // no model exists.
            if (!ModelStorageEnabled && Model == null) InitializeModel(false);
            UpdateValueNodes(frmData);
            // The reference-data version is refreshed before the credit check, just as in Save.
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult actionResult = new EmptyResult();
            // The credit check uses the unprefixed
            // "PublishInterestedInReplyingListSupport.Publish" key. The key recorded after success
            // is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("PublishInterestedInReplyingListSupport.Publish"))
            {
                if (ExecuteBeforeActionMetaAction("Publish"))
                {
                    // PublishInternal produces the response whenever the before meta-action allows
                    // it.
                    actionResult = PublishInternal(frmData);

                    // The after meta-action runs even when PublishInternal did not succeed. Only
                    // the credit recording depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Publish");

                    if (IsActionSuccesful())
                    {
                        // The credit is recorded under the screen-prefixed key, the controller
                        // name and the "BusinessLine" category, and only on success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublishInterestedInReplyingListSupport.Publish", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Same handling as the failed before meta-action in Save, under the Publish
                    // action name.
                    AddExecuteBeforeActionFailedMessage("Publish");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, no meta-action and no PublishInternal call runs.
                // AJAX callers receive the EmptyResult.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            // The result is the PublishInternal response, a re-rendered view, or the initial
            // EmptyResult for AJAX requests that failed a check.
            return actionResult;
        }
    }
}
