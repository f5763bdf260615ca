/*
 * Defines the POST endpoints of the ReplyEnvelope screen, each built on the same pipeline: store
 * any bound arguments in instance fields, run an argument hook and refresh the context URL when
 * ModelStorageEnabled is set, then check credits, run the before meta-action, the virtual Internal
 * method and the after meta-action, and record a credit view when IsActionSuccesful reports
 * success. Each Internal method and each Process...BoundArguments hook is virtual, so a derived
 * controller can supply the real behaviour; by default each Internal method rebuilds the page
 * elements and view actions and renders ViewName with Model. When the credit check or the before
 * meta-action fails, the action adds a message and re-renders the same view, but only for non-Ajax
 * requests; Ajax requests get an EmptyResult. The argument fields must be set before the hook and
 * the Internal method run, because those methods take no parameters and read the values from the
 * fields.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Shared;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Context;
using Fenlalio.CommonLibrary.MvcBase.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ReplyEnvelopeControllerGenerated class    
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        #region Action [RemoveSingleDocument]
        /// <summary>
        /// Executes the action [RemoveSingleDocument] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSingleDocument(String documentId)
        {
            // The argument is kept as a string here, unlike the long? document ids of
            // DownloadDocument and DocumentCheckChanged; it is stored before any other step so the
            // hook and RemoveSingleDocumentInternal can read it from the field.
            _removeSingleDocumentDocumentId = documentId;
            // The argument hook and the context URL refresh run only when model storage is
            // enabled; otherwise the stored field is the only trace of the argument for the rest
            // of the request.
            if (ModelStorageEnabled)
            {
                // Runs before UpdateCurrentContextUrl, so an override can adjust Model from the
                // stored argument before the URL is refreshed.
                ProcessRemoveSingleDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Starts as EmptyResult, so any branch that does not assign a view, such as an Ajax
            // request that fails a check, returns an empty response.
            ActionResult result = new EmptyResult();
            // The key passed here has no ScreenCode prefix, while the key used when crediting the
            // view does; both must change together if the action is renamed.
            if(HasCreditsToPerformAction("ReplyEnvelope.RemoveSingleDocument"))
            {
                // A false result skips RemoveSingleDocumentInternal and the after meta-action
                // entirely, so no credit view is recorded for this request.
                if (ExecuteBeforeActionMetaAction("RemoveSingleDocument"))
                {
                    // The Internal method is virtual, so this call is the point where a derived
                    // controller's document removal logic runs.
                    result = RemoveSingleDocumentInternal();
                    // Runs after the Internal method has built its result but before the result is
                    // returned, so it still sees the state the Internal method left behind.
                    ExecuteAfterActionMetaAction("RemoveSingleDocument");
                    // With a ScreenCode of TND, the recorded key is
                    // TND.ReplyEnvelope.RemoveSingleDocument; it is recorded only after both
                    // meta-actions ran and IsActionSuccesful returned true.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.RemoveSingleDocument", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    // The message is added for Ajax and non-Ajax requests alike; only the
                    // rendering below depends on the request type.
                    AddExecuteBeforeActionFailedMessage("RemoveSingleDocument");
                    // Ajax callers receive the EmptyResult set above, so they must read the added
                    // message through some other channel than a rendered page.
                    if (!Request.IsAjaxRequest())
                    {
                        // Only the elements are rebuilt on this failure path;
                        // InitializeViewActions is not called, unlike in the default Internal
                        // method.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction returns false; neither meta-action nor
                // the Internal method runs, so the stored argument is left unused.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // Holds a view, an EmptyResult, or whatever RemoveSingleDocumentInternal returned,
            // which an override may change to any ActionResult type.
            return result;
        }

         /// <summary>
        /// Executes the base code of the action [RemoveSingleDocument]
        /// </summary>
        protected virtual ActionResult RemoveSingleDocumentInternal()
        {
            // Elements are initialised before view actions, and both before the view is created,
            // so the view sees the rebuilt page state.
            InitializeElements();
            InitializeViewActions();
            // The default only re-renders the current page; removing anything requires an override
            // that reads the stored document id field.
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [RemoveSingleDocument]
        /// </summary>
        protected virtual void ProcessRemoveSingleDocumentBoundArguments()
        {
        }
        #endregion

        #region Action [DownloadSelectedDocuments]
        /// <summary>
        /// Executes the action [DownloadSelectedDocuments] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadSelectedDocuments()
        {
            // This action binds no arguments, so it has no field to store, no argument hook and no
            // context URL refresh, and goes straight to the credit check.
            ActionResult result = new EmptyResult();
            // The credit key names the download of selected documents; which documents are
            // selected is not passed in, so an override must find them from Model or the request.
            if(HasCreditsToPerformAction("ReplyEnvelope.DownloadSelectedDocuments"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadSelectedDocuments"))
                {
                    // Whatever an override returns, such as a file result, is passed through
                    // unchanged as the response.
                    result = DownloadSelectedDocumentsInternal();
                    ExecuteAfterActionMetaAction("DownloadSelectedDocuments");
                    // The credit view is recorded only when the before meta-action passed and
                    // IsActionSuccesful returns true after the after meta-action.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.DownloadSelectedDocuments", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadSelectedDocuments");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // On insufficient credits no download logic runs, and a non-Ajax request sees the
                // same page again with the message added.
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
        /// Executes the base code of the action [DownloadSelectedDocuments]
        /// </summary>
        protected virtual ActionResult DownloadSelectedDocumentsInternal()
        {
            // Renders the page with no file output; a download only happens if a derived
            // controller overrides this method.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        #endregion

        #region Action [UpdateDocumentToUpload]
        /// <summary>
        /// Executes the action [UpdateDocumentToUpload] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateDocumentToUpload(long? envelopeItemId, long? envelopeItemDocumentId, bool? isChangeDocument)
        {
            // All three values are nullable, so a request missing any of them leaves the matching
            // field null and an override must handle that case.
            _updateDocumentToUploadEnvelopeItemId = envelopeItemId;
            _updateDocumentToUploadEnvelopeItemDocumentId = envelopeItemDocumentId;
            _updateDocumentToUploadIsChangeDocument = isChangeDocument;
            // With model storage disabled, the three stored fields are still set, but
            // ProcessUpdateDocumentToUploadBoundArguments is never called.
            if (ModelStorageEnabled)
            {
                ProcessUpdateDocumentToUploadBoundArguments();
                UpdateCurrentContextUrl();
            }
            // The default EmptyResult is what an Ajax request receives when the credit check or
            // the before meta-action fails.
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.UpdateDocumentToUpload"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateDocumentToUpload"))
                {
                    // Reads nothing from its parameters; envelope item id, document id and the
                    // change flag reach it only through the fields set above.
                    result = UpdateDocumentToUploadInternal();
                    ExecuteAfterActionMetaAction("UpdateDocumentToUpload");
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.UpdateDocumentToUpload", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    // The before meta-action refused the upload update, so the page is re-rendered
                    // with a failure message for non-Ajax requests only.
                    AddExecuteBeforeActionFailedMessage("UpdateDocumentToUpload");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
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
        /// Executes the base code of the action [UpdateDocumentToUpload]
        /// </summary>
        protected virtual ActionResult UpdateDocumentToUploadInternal()
        {
            // Default behaviour only re-renders the envelope view; the upload update itself
            // belongs to an override.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [UpdateDocumentToUpload]
        /// </summary>
        protected virtual void ProcessUpdateDocumentToUploadBoundArguments()
        {
        }
        #endregion

        #region Action [UpdateDocumentToSign]
        /// <summary>
        /// Executes the action [UpdateDocumentToSign] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateDocumentToSign(long? envelopeItemId, long? envelopeItemDocumentId)
        {
            // Both ids are nullable and are stored even when null, so an override cannot tell an
            // absent value from an explicit null.
            _updateDocumentToSignEnvelopeItemId = envelopeItemId;
            _updateDocumentToSignEnvelopeItemDocumentId = envelopeItemDocumentId;
            if (ModelStorageEnabled)
            {
                ProcessUpdateDocumentToSignBoundArguments();
                UpdateCurrentContextUrl();
            }
            // An Ajax request failing either check returns this EmptyResult rather than a rendered
            // view.
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.UpdateDocumentToSign"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateDocumentToSign"))
                {
                    // The envelope item and document ids for signing are read by the override from
                    // the two fields stored above.
                    result = UpdateDocumentToSignInternal();
                    ExecuteAfterActionMetaAction("UpdateDocumentToSign");
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.UpdateDocumentToSign", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateDocumentToSign");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // No signing work happens when credits are lacking; the Internal method and both
                // meta-actions are skipped.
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
        /// Executes the base code of the action [UpdateDocumentToSign]
        /// </summary>
        protected virtual ActionResult UpdateDocumentToSignInternal()
        {
            // Rebuilds the page and renders it; any signing step must come from an override.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [UpdateDocumentToSign]
        /// </summary>
        protected virtual void ProcessUpdateDocumentToSignBoundArguments()
        {
        }
        #endregion

        #region Action [DownloadDocument]
        /// <summary>
        /// Executes the action [DownloadDocument] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadDocument(long? documentId)
        {
            // A missing or non-numeric documentId leaves this field null, since the parameter is a
            // nullable long.
            _downloadDocumentDocumentId = documentId;
            if (ModelStorageEnabled)
            {
                ProcessDownloadDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The download is gated by credits before any document lookup; on failure nothing is
            // fetched.
            if(HasCreditsToPerformAction("ReplyEnvelope.DownloadDocument"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadDocument"))
                {
                    result = DownloadDocumentInternal();
                    ExecuteAfterActionMetaAction("DownloadDocument");
                    // Recording happens after the Internal method has produced its result, so a
                    // failure that IsActionSuccesful reports still prevents the credit view.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.DownloadDocument", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // A non-Ajax request without enough credits receives the envelope page again
                // rather than a file.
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
        /// Executes the base code of the action [DownloadDocument]
        /// </summary>
        protected virtual ActionResult DownloadDocumentInternal()
        {
            // The default returns the page view; returning the document file needs an override
            // that reads the stored document id.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [DownloadDocument]
        /// </summary>
        protected virtual void ProcessDownloadDocumentBoundArguments()
        {
        }
        #endregion

        #region Action [DocumentCheckChanged]
        /// <summary>
        /// Executes the action [DocumentCheckChanged] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DocumentCheckChanged(long? documentId)
        {
            // The document id is stored for the check-changed handling; a null id means no id was
            // bound for this request.
            _documentCheckChangedDocumentId = documentId;
            if (ModelStorageEnabled)
            {
                ProcessDocumentCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.DocumentCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("DocumentCheckChanged"))
                {
                    // An override decides what changing the check state of the stored document
                    // does to Model.
                    result = DocumentCheckChangedInternal();
                    ExecuteAfterActionMetaAction("DocumentCheckChanged");
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.DocumentCheckChanged", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DocumentCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Lacking credits, the check change is not applied and the page is re-rendered for
                // non-Ajax requests.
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
        /// Executes the base code of the action [DocumentCheckChanged]
        /// </summary>
        protected virtual ActionResult DocumentCheckChangedInternal()
        {
            // Re-renders so that the view reflects the current Model after a check change.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [DocumentCheckChanged]
        /// </summary>
        protected virtual void ProcessDocumentCheckChangedBoundArguments()
        {
        }
        #endregion

        #region Action [DocumentCheckQuestionnaireChanged]
        /// <summary>
        /// Executes the action [DocumentCheckQuestionnaireChanged] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DocumentCheckQuestionnaireChanged(long? documentId)
        {
            // Stored separately from the DocumentCheckChanged field, so the two actions never
            // overwrite each other's document id.
            _documentCheckQuestionnaireChangedDocumentId = documentId;
            if (ModelStorageEnabled)
            {
                ProcessDocumentCheckQuestionnaireChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.DocumentCheckQuestionnaireChanged"))
            {
                if (ExecuteBeforeActionMetaAction("DocumentCheckQuestionnaireChanged"))
                {
                    // Questionnaire check handling for the stored document id runs only in an
                    // override of this method.
                    result = DocumentCheckQuestionnaireChangedInternal();
                    ExecuteAfterActionMetaAction("DocumentCheckQuestionnaireChanged");
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.DocumentCheckQuestionnaireChanged", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DocumentCheckQuestionnaireChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // A failed credit check here leaves the questionnaire selection unchanged.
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
        /// Executes the base code of the action [DocumentCheckQuestionnaireChanged]
        /// </summary>
        protected virtual ActionResult DocumentCheckQuestionnaireChangedInternal()
        {
            // Default rebuilds the page elements and view actions, then renders the envelope view.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [DocumentCheckQuestionnaireChanged]
        /// </summary>
        protected virtual void ProcessDocumentCheckQuestionnaireChangedBoundArguments()
        {
        }
        #endregion

        #region Action [AllSelectedQuestionnaireChanged]
        /// <summary>
        /// Executes the action [AllSelectedQuestionnaireChanged] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AllSelectedQuestionnaireChanged()
        {
            // Binds no arguments, so it skips field storage, the argument hook and the context URL
            // refresh.
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.AllSelectedQuestionnaireChanged"))
            {
                if (ExecuteBeforeActionMetaAction("AllSelectedQuestionnaireChanged"))
                {
                    result = AllSelectedQuestionnaireChangedInternal();
                    ExecuteAfterActionMetaAction("AllSelectedQuestionnaireChanged");
                    // Credited only when the before meta-action passed and IsActionSuccesful
                    // returns true after the after meta-action.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.AllSelectedQuestionnaireChanged", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AllSelectedQuestionnaireChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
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
        /// Executes the base code of the action [AllSelectedQuestionnaireChanged]
        /// </summary>
        protected virtual ActionResult AllSelectedQuestionnaireChangedInternal()
        {
            // Any change to the questionnaire selection for all documents must come from an
            // override; this default only renders.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        #endregion

        #region Action [DocumentCheckChangedAll]
        /// <summary>
        /// Executes the action [DocumentCheckChangedAll] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DocumentCheckChangedAll(ProcedureRequestEnvelopeContentTypeDataContract? docType, bool? documentCheckBoxSelected)
        {
            // The document type is a nullable value type, so a missing or unparsable value binds
            // to null rather than to a default member.
            _documentCheckChangedAllDocType = docType;
            _documentCheckChangedAllDocumentCheckBoxSelected = documentCheckBoxSelected;
            // The hook can use both stored values to adjust Model before UpdateCurrentContextUrl
            // runs.
            if (ModelStorageEnabled)
            {
                ProcessDocumentCheckChangedAllBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.DocumentCheckChangedAll"))
            {
                if (ExecuteBeforeActionMetaAction("DocumentCheckChangedAll"))
                {
                    result = DocumentCheckChangedAllInternal();
                    ExecuteAfterActionMetaAction("DocumentCheckChangedAll");
                    // The credit view key includes ScreenCode, so the same action on a different
                    // screen code is recorded under a different key.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.DocumentCheckChangedAll", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DocumentCheckChangedAll");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are lacking, neither the document type nor the checkbox state is
                // applied.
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
        /// Executes the base code of the action [DocumentCheckChangedAll]
        /// </summary>
        protected virtual ActionResult DocumentCheckChangedAllInternal()
        {
            // The default does not touch the check state of any document; it only re-renders the
            // page.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [DocumentCheckChangedAll]
        /// </summary>
        protected virtual void ProcessDocumentCheckChangedAllBoundArguments()
        {
        }
        #endregion

        #region Action [OnIsConfidentialChange]
        /// <summary>
        /// Executes the action [OnIsConfidentialChange] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnIsConfidentialChange(long? envelopeItemDocId)
        {
            // The envelope item document id is stored for the confidentiality change; null means
            // no id was bound.
            _onIsConfidentialChangeEnvelopeItemDocId = envelopeItemDocId;
            if (ModelStorageEnabled)
            {
                ProcessOnIsConfidentialChangeBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.OnIsConfidentialChange"))
            {
                if (ExecuteBeforeActionMetaAction("OnIsConfidentialChange"))
                {
                    result = OnIsConfidentialChangeInternal();
                    ExecuteAfterActionMetaAction("OnIsConfidentialChange");
                    // The credit view for the confidentiality change is recorded only when
                    // IsActionSuccesful returns true.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.OnIsConfidentialChange", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnIsConfidentialChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the confidentiality flag is not changed and non-Ajax callers see
                // the page again.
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
        /// Executes the base code of the action [OnIsConfidentialChange]
        /// </summary>
        protected virtual ActionResult OnIsConfidentialChangeInternal()
        {
            // An override must read the stored envelope item document id to change its
            // confidentiality; this default only renders.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [OnIsConfidentialChange]
        /// </summary>
        protected virtual void ProcessOnIsConfidentialChangeBoundArguments()
        {
        }
        #endregion

        #region Action [OnIsConfidentialityAcceptedChange]
        /// <summary>
        /// Executes the action [OnIsConfidentialityAcceptedChange] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnIsConfidentialityAcceptedChange(long? envelopeItemDocId)
        {
            // Uses its own field, distinct from the OnIsConfidentialChange one, so the two changes
            // keep separate ids within a request.
            _onIsConfidentialityAcceptedChangeEnvelopeItemDocId = envelopeItemDocId;
            if (ModelStorageEnabled)
            {
                ProcessOnIsConfidentialityAcceptedChangeBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.OnIsConfidentialityAcceptedChange"))
            {
                if (ExecuteBeforeActionMetaAction("OnIsConfidentialityAcceptedChange"))
                {
                    result = OnIsConfidentialityAcceptedChangeInternal();
                    ExecuteAfterActionMetaAction("OnIsConfidentialityAcceptedChange");
                    // Recorded under a key ending in OnIsConfidentialityAcceptedChange, separately
                    // from the confidentiality flag change.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.OnIsConfidentialityAcceptedChange", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnIsConfidentialityAcceptedChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Acceptance of confidentiality is not recorded when credits are lacking.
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
        /// Executes the base code of the action [OnIsConfidentialityAcceptedChange]
        /// </summary>
        protected virtual ActionResult OnIsConfidentialityAcceptedChangeInternal()
        {
            // Default renders the envelope view without applying the acceptance; that is left to
            // an override.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process the bound arguments of the action [OnIsConfidentialityAcceptedChange]
        /// </summary>
        protected virtual void ProcessOnIsConfidentialityAcceptedChangeBoundArguments()
        {
        }
        #endregion

        #region Action [ShowConfidentialityDisclaimer]
        /// <summary>
        /// Executes the action [ShowConfidentialityDisclaimer] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ShowConfidentialityDisclaimer()
        {
            // Binds no arguments, so it moves directly to the credit check.
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.ShowConfidentialityDisclaimer"))
            {
                if (ExecuteBeforeActionMetaAction("ShowConfidentialityDisclaimer"))
                {
                    result = ShowConfidentialityDisclaimerInternal();
                    ExecuteAfterActionMetaAction("ShowConfidentialityDisclaimer");
                    // A credit view is recorded only when both meta-actions ran and
                    // IsActionSuccesful returns true.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.ShowConfidentialityDisclaimer", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowConfidentialityDisclaimer");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the disclaimer is not shown; a non-Ajax request gets the page
                // with the message instead.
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
        /// Executes the base code of the action [ShowConfidentialityDisclaimer]
        /// </summary>
        protected virtual ActionResult ShowConfidentialityDisclaimerInternal()
        {
            // The default renders the normal envelope view; showing a disclaimer requires an
            // override that changes Model or returns another result.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        #endregion

        #region Action [EncryptEnvelope]
        /// <summary>
        /// Executes the action [EncryptEnvelope] and displays the view [ReplyEnvelope]
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult EncryptEnvelope()
        {
            // Binds no arguments, so encryption works only from state already held in Model or the
            // request.
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyEnvelope.EncryptEnvelope"))
            {
                if (ExecuteBeforeActionMetaAction("EncryptEnvelope"))
                {
                    result = EncryptEnvelopeInternal();
                    ExecuteAfterActionMetaAction("EncryptEnvelope");
                    // Recorded only when the before meta-action passed and IsActionSuccesful
                    // returns true after the after meta-action.
                    if(IsActionSuccesful()){CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.EncryptEnvelope", "ReplyEnvelope", "BusinessLine");}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EncryptEnvelope");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The envelope is not encrypted when credits are lacking, and the page is
                // re-rendered for non-Ajax requests only.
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
        /// Executes the base code of the action [EncryptEnvelope]
        /// </summary>
        protected virtual ActionResult EncryptEnvelopeInternal()
        {
            // Encryption itself is not done here; the default rebuilds the page and renders it,
            // leaving the work to an override.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion

    }
}
