/*
 * Controller code for the procedure assessment edit screen that handles two GET actions, one
 * downloading an envelope's selected documents and one changing a document's confidentiality, plus
 * model initialisation. Each action copies its bound arguments into fields, then runs the same
 * pipeline: a credit check, a before-action meta action, an overridable Internal method, an
 * after-action meta action, and a credit charge on success. If either gate fails, a message is
 * added and the screen view is rendered, but only for non-Ajax requests. Model initialisation
 * fills the model from a tendering service response.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Client;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    
    /// <summary>
    /// ProcedureAssessmentEditControllerGenerated - MVC Controller generated for ProcedureAssessmentEdit 
    ///  MVC controller for editing procedure documents.
    /// </summary>
    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
    {
        
        /// <summary>
        /// Internal method that performs execution for action 'SelectUnselectDoc'
        /// </summary>
        protected virtual ActionResult SelectUnselectDocInternal()
        {
            // The default body prepares the screen elements and view actions before rendering, so
            // the view has both available; derived classes override this to do the real work.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Method for processing action arguments after bind for for action 'SelectUnselectDoc'
        /// </summary>
        protected virtual void ProcessSelectUnselectDocBoundArguments()
        {
        }

        /// <summary>
        /// Action 'DownloadEnvelopeSelectedDocs' for '' ScreenMetaAction.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadEnvelopeSelectedDocs(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, Nullable<long> envelopeId)
        {
            // The argument goes into a field first so that both the bound-argument hook and the
            // Internal method can read it later.
            _downloadEnvelopeSelectedDocsEnvelopeId = envelopeId;
            // The bound-argument hook and the context URL update run only when model storage is
            // enabled; otherwise both are skipped entirely.
            if (ModelStorageEnabled)
            {
                ProcessDownloadEnvelopeSelectedDocsBoundArguments();
                UpdateCurrentContextUrl();
            }
            // This empty result is what an Ajax request receives when the credit check or the
            // before-action step fails, because only non-Ajax requests replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses a key without the screen code, while the charge below prefixes
            // ScreenCode to the same action key.
            if (HasCreditsToPerformAction("ProcedureAssessmentEdit.DownloadEnvelopeSelectedDocs"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadEnvelopeSelectedDocs"))
                {
                    result = DownloadEnvelopeSelectedDocsInternal();
                    // The after-action meta action runs on every path where the Internal method
                    // ran, even when the action was not successful, and always before the success
                    // check.
                    ExecuteAfterActionMetaAction("DownloadEnvelopeSelectedDocs");
                    if (IsActionSuccesful())
                    {
                        // If ScreenCode were "ABC", the charged key would be
                        // "ABC.ProcedureAssessmentEdit.DownloadEnvelopeSelectedDocs".
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureAssessmentEdit.DownloadEnvelopeSelectedDocs"), "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadEnvelopeSelectedDocs");
                    // A full page request gets the screen back so the failure message can be
                    // shown, while an Ajax caller gets only the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        // Only the elements are initialised here and not the view actions, unlike
                        // the default Internal method.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, neither meta action nor the Internal method runs.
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
        /// Internal method that performs execution for action 'DownloadEnvelopeSelectedDocs'
        /// </summary>
        protected virtual ActionResult DownloadEnvelopeSelectedDocsInternal()
        {
            // This default simply re-renders the screen; the download behaviour depends on an
            // override.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Method for processing action arguments after bind for for action 'DownloadEnvelopeSelectedDocs'
        /// </summary>
        protected virtual void ProcessDownloadEnvelopeSelectedDocsBoundArguments()
        {
        }

        /// <summary>
        /// Action 'ChangeDocumentConfidentiality' for '' ScreenMetaAction.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeDocumentConfidentiality(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, Nullable<bool> accepted, Nullable<long> documentId, Nullable<long> envelopeId, Nullable<int> envelopeIndex, Nullable<int> phaseIndex, System.String replyUniqueIdentifier)
        {
            // All six arguments are stored before the hook runs, including nulls, so the
            // overriding code must handle missing values itself.
            _changeDocumentConfidentialityAccepted = accepted;
            _changeDocumentConfidentialityDocumentId = documentId;
            _changeDocumentConfidentialityEnvelopeId = envelopeId;
            _changeDocumentConfidentialityEnvelopeIndex = envelopeIndex;
            _changeDocumentConfidentialityPhaseIndex = phaseIndex;
            _changeDocumentConfidentialityReplyUniqueIdentifier = replyUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                ProcessChangeDocumentConfidentialityBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureAssessmentEdit.ChangeDocumentConfidentiality"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeDocumentConfidentiality"))
                {
                    result = ChangeDocumentConfidentialityInternal();
                    // This follows the same order as the download action, with the after-action
                    // step running before success is evaluated.
                    ExecuteAfterActionMetaAction("ChangeDocumentConfidentiality");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureAssessmentEdit.ChangeDocumentConfidentiality"), "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeDocumentConfidentiality");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The failure handling mirrors the download action: a message is always added, and
                // a view is rendered only for non-Ajax requests.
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
        /// Internal method that performs execution for action 'ChangeDocumentConfidentiality'
        /// </summary>
        protected virtual ActionResult ChangeDocumentConfidentialityInternal()
        {
            // The default renders the screen unchanged; changing confidentiality needs an
            // override.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Method for processing action arguments after bind for for action 'ChangeDocumentConfidentiality'
        /// </summary>
        protected virtual void ProcessChangeDocumentConfidentialityBoundArguments()
        {
        }
        
        /// <summary>
        /// Method that initializes the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and the model is
            // left as it was.
            if ((AvoidCallingInitTransaction == false))
            {
                InitProcedureAssessmentEditModelResponseMessage initProcedureAssessmentEditModelResponseMessage = null;
                // The using block disposes the client right after the call, while the response
                // stays in the outer variable for use below.
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                {
                    InitProcedureAssessmentEditModelRequestMessage initProcedureAssessmentEditModelRequestMessage = new InitProcedureAssessmentEditModelRequestMessage(CurrentUserContext);
                    // This hook lets the request be populated with screen-specific data before it
                    // is sent.
                    FillInitModelRequestMessage(initProcedureAssessmentEditModelRequestMessage);
                    initProcedureAssessmentEditModelResponseMessage = tenderingClient.InitProcedureAssessmentEditModel(initProcedureAssessmentEditModelRequestMessage);
                }
                // The model is filled only after the client has been disposed, so filling must not
                // depend on the client.
                FillModel(initProcedureAssessmentEditModelResponseMessage);
                // The page name is set after FillModel, so it overrides any page name set there,
                // using the localised label for this screen code.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Assessment"));
            }
        }
    }
}
