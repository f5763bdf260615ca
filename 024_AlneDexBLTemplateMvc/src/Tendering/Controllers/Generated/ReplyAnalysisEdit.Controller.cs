/*
 * Handles the HTTP actions of the reply analysis edit screen, working on a ReplyAnalysisEditModel
 * through ProcedureDocumentControllerBase. Each view action first copies its query arguments into
 * private fields. When ModelStorageEnabled is true, it then runs a per-action Process hook and
 * UpdateCurrentContextUrl. Next it checks credits, runs the before meta action, calls its virtual
 * Internal method, runs the after meta action, and charges credits only when IsActionSuccesful
 * returns true. If the credit or before check fails, it adds a message and re-renders ViewName
 * with Model, but only for non-Ajax requests. The four OrderBy actions skip this pipeline and pass
 * straight to virtual methods that return EmptyResult here.
 */
using System;
using System.Linq;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Internal;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System.ServiceModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Xml.Serialization;
using Fenlalio.BI.MvcLib;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Web.Security;
using System.Net.Security;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel> {
        
        /// <summary>
        /// Holds documentId from the current DownloadDocument request. It is assigned before the
        /// ModelStorageEnabled check, so it is set on every request, even when the Process hook
        /// never runs.
        /// </summary>
        private Nullable<long> _downloadDocumentDocumentId;

        /// <summary>
        /// EvaluateSupplier keeps its document identifier and supplier code in fields of its own.
        /// SupplierEvaluation and SupplierEvaluationDetail take arguments with the same names, and
        /// separate fields keep each action's values apart within one controller instance.
        /// </summary>
        private string _evaluateSupplierDocUniqueIdentifier;

        private string _evaluateSupplierSupplierCode;

        /// <summary>
        /// Receives popupModelKey exactly as bound from the query string. A request that omits the
        /// key leaves this field null.
        /// </summary>
        private string _onReplyAssessmentCommitedPopupModelKey;

        /// <summary>
        /// The three ChangeDocumentConfidentiality arguments are nullable. A request that leaves
        /// any of them out binds null for that argument instead of failing model binding.
        /// </summary>
        private Nullable<bool> _changeDocumentConfidentialityAccepted;

        private Nullable<long> _changeDocumentConfidentialityDocumentId;

        private Nullable<long> _changeDocumentConfidentialityEnvelopeId;

        /// <summary>
        /// SetDocumentAsConfidential has its own trio of fields: a document id, a flag and an
        /// envelope id. They are kept separate from the ChangeDocumentConfidentiality fields even
        /// though the two actions take arguments of the same kinds.
        /// </summary>
        private Nullable<long> _setDocumentAsConfidentialDocID;

        private Nullable<bool> _setDocumentAsConfidentialValue;

        private Nullable<long> _setDocumentAsConfidentialEnvelopeId;

        /// <summary>
        /// Stores the reply and request identifiers for RefreshFullDetail as raw strings. Nothing
        /// in this class checks their format or presence.
        /// </summary>
        private string _refreshFullDetailReplyUniqueIdentifier;

        private string _refreshFullDetailRequestUniqueIdentifier;

        /// <summary>
        /// Document identifier and supplier code from the latest SupplierEvaluation request.
        /// </summary>
        private string _supplierEvaluationDocUniqueIdentifier;

        private string _supplierEvaluationSupplierCode;

        /// <summary>
        /// Document identifier and supplier code from the latest SupplierEvaluationDetail request,
        /// kept apart from the SupplierEvaluation pair.
        /// </summary>
        private string _supplierEvaluationDetailDocUniqueIdentifier;

        private string _supplierEvaluationDetailSupplierCode;
        
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadDocument(Nullable<long> documentId) {
            // The argument is copied before anything else runs, so the Process hook below, and
            // every later step in this request, sees the value the caller bound.
            this._downloadDocumentDocumentId = documentId;
            // Binding the arguments to stored model state and refreshing the context URL happen
            // only when model storage is enabled. With it disabled, the request continues straight
            // to the credit check.
            if (this.ModelStorageEnabled) {
                this.ProcessDownloadDocumentBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback. An Ajax request that fails the credit or before check
            // gets this empty response instead of a rendered page.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "ReplyAnalysisEdit.DownloadDocument" with no screen
            // prefix. The charge further down prefixes ScreenCode: with a ScreenCode of "S1", the
            // charged key is "S1.ReplyAnalysisEdit.DownloadDocument".
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.DownloadDocument")) {
                // The before meta action acts as a gate keyed by the bare action name. A false
                // result skips the Internal method, the after meta action and the charge.
                if (this.ExecuteBeforeActionMetaAction("DownloadDocument")) {
                    result = this.DownloadDocumentInternal();
                    // The after meta action runs whenever the before step passed, whatever the
                    // Internal method produced. Only the charge depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("DownloadDocument");
                    if (this.IsActionSuccesful()) {
                        // Credits are charged after the work has been done and only on success. A
                        // failed action has already run both meta actions but costs nothing.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.DownloadDocument"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    // Records why the action did not run. For an Ajax caller this message is the
                    // only feedback, because the result stays empty.
                    this.AddExecuteBeforeActionFailedMessage("DownloadDocument");
                    // A full page request gets the current view back so the message can be shown.
                    // InitializeElements prepares the page elements first, but
                    // InitializeViewActions is not called on this path.
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Runs when HasCreditsToPerformAction returns false. Neither meta action runs and
                // no credit is charged.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult DownloadDocumentInternal() {
            // Elements are initialized before view actions, and this order is repeated in every
            // Internal method here. An override that replaces this body must still produce a view
            // model for ViewName, or return a different result.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, reached only when ModelStorageEnabled is true. Overrides run after the
        /// DownloadDocument argument has been stored, and before credits are checked.
        /// </summary>
        protected virtual void ProcessDownloadDocumentBoundArguments() {
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult RefreshEvalGrid() {
            // RefreshEvalGrid takes no arguments. It has no field or Process hook, so
            // ModelStorageEnabled does not apply and UpdateCurrentContextUrl is not called.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.RefreshEvalGrid")) {
                // A before meta action named "RefreshEvalGrid" can stop the refresh. In that case
                // the non-Ajax branch below re-renders the whole view instead of just the grid.
                if (this.ExecuteBeforeActionMetaAction("RefreshEvalGrid")) {
                    result = this.RefreshEvalGridInternal();
                    this.ExecuteAfterActionMetaAction("RefreshEvalGrid");
                    if (this.IsActionSuccesful()) {
                        // Charged under ScreenCode plus ".ReplyAnalysisEdit.RefreshEvalGrid". The
                        // "BusinessLine" argument is the same for every action in this class.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.RefreshEvalGrid"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RefreshEvalGrid");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult RefreshEvalGridInternal() {
            // Returns the full view by default. Any narrower grid-only response would have to come
            // from an override.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult EvaluateSupplier(string docUniqueIdentifier, string supplierCode) {
            // Both EvaluateSupplier arguments are strings, so a missing query value binds as null
            // rather than causing a binding error.
            this._evaluateSupplierDocUniqueIdentifier = docUniqueIdentifier;
            this._evaluateSupplierSupplierCode = supplierCode;
            if (this.ModelStorageEnabled) {
                // Overrides can use this hook to push the supplier arguments into stored model
                // state before UpdateCurrentContextUrl records the request.
                this.ProcessEvaluateSupplierBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.EvaluateSupplier")) {
                if (this.ExecuteBeforeActionMetaAction("EvaluateSupplier")) {
                    // Ajax and full requests both receive whatever EvaluateSupplierInternal
                    // returns. The Ajax/non-Ajax distinction only matters on the failure branches.
                    result = this.EvaluateSupplierInternal();
                    this.ExecuteAfterActionMetaAction("EvaluateSupplier");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.EvaluateSupplier"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("EvaluateSupplier");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult EvaluateSupplierInternal() {
            // Default behaviour renders the main view without reading the supplier code or
            // document identifier.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default. It runs only when model storage is enabled, so an override here has no
        /// effect for controllers with storage disabled.
        /// </summary>
        protected virtual void ProcessEvaluateSupplierBoundArguments() {
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Post))]
        public ActionResult DownloadSelectedDocuments(string grdGridAttachmentsSelection) {
            // The selection string arrives in the POST body and is not kept in a field. It reaches
            // the model only through this call, so with ModelStorageEnabled false the selection is
            // never applied.
            if (this.ModelStorageEnabled) {
                // The selection is written into the model before the credit and before checks.
                // Model.SelectedAttachments therefore changes even when the download itself is
                // then refused.
                this.ProcessDownloadSelectedDocumentsSelectionArguments(grdGridAttachmentsSelection);
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.DownloadSelectedDocuments")) {
                if (this.ExecuteBeforeActionMetaAction("DownloadSelectedDocuments")) {
                    // The Internal method is expected to use Model.SelectedAttachments, which the
                    // selection step above has already set when storage is enabled.
                    result = this.DownloadSelectedDocumentsInternal();
                    this.ExecuteAfterActionMetaAction("DownloadSelectedDocuments");
                    if (this.IsActionSuccesful()) {
                        // Charged as a view action under ScreenCode plus
                        // ".ReplyAnalysisEdit.DownloadSelectedDocuments", following the same
                        // success rule as the other actions.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.DownloadSelectedDocuments"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("DownloadSelectedDocuments");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult DownloadSelectedDocumentsInternal() {
            // The default implementation ignores the selection and renders the view; producing any
            // download is left to overrides.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Overrides that change how selections are applied must still accept the raw grid
        /// selection string, because this is the only place it reaches the model.
        /// </summary>
        protected virtual void ProcessDownloadSelectedDocumentsSelectionArguments(string grdGridAttachmentsSelection) {
			// ParseGridSelection turns the raw selection string from the attachments grid into a
			// list. SetValueFromSelectionList then replaces the SelectedAttachments value with
			// that list.
			Model.SelectedAttachments.SetValueFromSelectionList(ParseGridSelection( grdGridAttachmentsSelection));
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult DownloadAllDocuments() {
            // DownloadAllDocuments takes no selection or arguments. It goes straight to the credit
            // check, with no model-storage step.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.DownloadAllDocuments")) {
                if (this.ExecuteBeforeActionMetaAction("DownloadAllDocuments")) {
                    // Whatever result DownloadAllDocumentsInternal returns, including a file or an
                    // empty result from an override, becomes the response once the after meta
                    // action has run.
                    result = this.DownloadAllDocumentsInternal();
                    this.ExecuteAfterActionMetaAction("DownloadAllDocuments");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.DownloadAllDocuments"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("DownloadAllDocuments");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult DownloadAllDocumentsInternal() {
            // By default this returns the page view, not a document stream.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult OnReplyAssessmentCommited(string popupModelKey) {
            // The key is stored as received; nothing here checks whether a popup model exists for
            // it.
            this._onReplyAssessmentCommitedPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled) {
                // The hook receives no parameters and only the private field holds popupModelKey,
                // so the base hook cannot pass the key to an override.
                this.ProcessOnReplyAssessmentCommitedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.OnReplyAssessmentCommited")) {
                if (this.ExecuteBeforeActionMetaAction("OnReplyAssessmentCommited")) {
                    // Runs after a reply assessment has been committed, judging by the action
                    // name. The default returns the refreshed main view.
                    result = this.OnReplyAssessmentCommitedInternal();
                    this.ExecuteAfterActionMetaAction("OnReplyAssessmentCommited");
                    if (this.IsActionSuccesful()) {
                        // Even this callback action costs credits. It is charged under ScreenCode
                        // plus ".ReplyAnalysisEdit.OnReplyAssessmentCommited" when successful.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.OnReplyAssessmentCommited"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("OnReplyAssessmentCommited");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult OnReplyAssessmentCommitedInternal() {
            // InitializeElements rebuilds the page elements, so the returned view reflects the
            // model as it stands after any assessment changes made earlier in the request.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty default hook for OnReplyAssessmentCommited. It is only reached when model storage
        /// is enabled.
        /// </summary>
        protected virtual void ProcessOnReplyAssessmentCommitedBoundArguments() {
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult ChangeDocumentConfidentiality(Nullable<bool> accepted, Nullable<long> documentId, Nullable<long> envelopeId) {
            // accepted, documentId and envelopeId are all stored before any check, including null
            // when the query leaves any of them out.
            this._changeDocumentConfidentialityAccepted = accepted;
            this._changeDocumentConfidentialityDocumentId = documentId;
            this._changeDocumentConfidentialityEnvelopeId = envelopeId;
            if (this.ModelStorageEnabled) {
                // Binding these three values to model state is the only place they can reach the
                // model, and only with storage enabled.
                this.ProcessChangeDocumentConfidentialityBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.ChangeDocumentConfidentiality")) {
                // The confidentiality change is gated by a before meta action named
                // "ChangeDocumentConfidentiality". If it returns false, nothing below runs and no
                // credit is charged.
                if (this.ExecuteBeforeActionMetaAction("ChangeDocumentConfidentiality")) {
                    result = this.ChangeDocumentConfidentialityInternal();
                    this.ExecuteAfterActionMetaAction("ChangeDocumentConfidentiality");
                    if (this.IsActionSuccesful()) {
                        // Charged like a view action even though this action is named after a
                        // change. The charge uses ScreenCode plus
                        // ".ReplyAnalysisEdit.ChangeDocumentConfidentiality".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.ChangeDocumentConfidentiality"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ChangeDocumentConfidentiality");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult ChangeDocumentConfidentialityInternal() {
            // The base method changes nothing and re-renders the view. Any actual confidentiality
            // update would have to come from an override.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; it runs after the three ChangeDocumentConfidentiality fields have been
        /// assigned.
        /// </summary>
        protected virtual void ProcessChangeDocumentConfidentialityBoundArguments() {
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult SetDocumentAsConfidential(Nullable<long> docID, Nullable<bool> value, Nullable<long> envelopeId) {
            // The document id parameter here is named docID, unlike documentId in
            // ChangeDocumentConfidentiality. Query strings must use this exact name to bind.
            this._setDocumentAsConfidentialDocID = docID;
            this._setDocumentAsConfidentialValue = value;
            this._setDocumentAsConfidentialEnvelopeId = envelopeId;
            if (this.ModelStorageEnabled) {
                // With storage enabled, this hook runs before the credit check. Anything it writes
                // to the model persists even if the action is then refused.
                this.ProcessSetDocumentAsConfidentialBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.SetDocumentAsConfidential")) {
                if (this.ExecuteBeforeActionMetaAction("SetDocumentAsConfidential")) {
                    // The action runs over GET, like every other view action here except
                    // DownloadSelectedDocuments. Any state change is therefore triggered by a
                    // plain query request.
                    result = this.SetDocumentAsConfidentialInternal();
                    this.ExecuteAfterActionMetaAction("SetDocumentAsConfidential");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.SetDocumentAsConfidential"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SetDocumentAsConfidential");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult SetDocumentAsConfidentialInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            // Returns the view unchanged; the stored value flag is not applied by this default.
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty default; overrides run with docID, value and envelopeId already stored.
        /// </summary>
        protected virtual void ProcessSetDocumentAsConfidentialBoundArguments() {
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult RefreshFullDetail(string replyUniqueIdentifier, string requestUniqueIdentifier) {
            // Two string identifiers arrive as given, and either can be null.
            this._refreshFullDetailReplyUniqueIdentifier = replyUniqueIdentifier;
            this._refreshFullDetailRequestUniqueIdentifier = requestUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                this.ProcessRefreshFullDetailBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.RefreshFullDetail")) {
                if (this.ExecuteBeforeActionMetaAction("RefreshFullDetail")) {
                    // Both a full-page and an Ajax request receive the full view from the default
                    // Internal method below.
                    result = this.RefreshFullDetailInternal();
                    this.ExecuteAfterActionMetaAction("RefreshFullDetail");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.RefreshFullDetail"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RefreshFullDetail");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult RefreshFullDetailInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            // Re-renders the whole view rather than a detail fragment; narrowing the response is
            // left to overrides.
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for RefreshFullDetail, called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessRefreshFullDetailBoundArguments() {
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult DownloadQuestionnaire() {
            // DownloadQuestionnaire takes no arguments, so it has no stored fields and no
            // model-storage step before the credit check.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.DownloadQuestionnaire")) {
                if (this.ExecuteBeforeActionMetaAction("DownloadQuestionnaire")) {
                    // The result of the Internal method is returned only after the after meta
                    // action has run.
                    result = this.DownloadQuestionnaireInternal();
                    this.ExecuteAfterActionMetaAction("DownloadQuestionnaire");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.DownloadQuestionnaire"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("DownloadQuestionnaire");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult DownloadQuestionnaireInternal() {
            // The default returns the page view; no questionnaire file is produced at this level.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult SupplierEvaluation(string docUniqueIdentifier, string supplierCode) {
            // SupplierEvaluation fills its own field pair, so a following EvaluateSupplier or
            // SupplierEvaluationDetail request does not overwrite these values.
            this._supplierEvaluationDocUniqueIdentifier = docUniqueIdentifier;
            this._supplierEvaluationSupplierCode = supplierCode;
            if (this.ModelStorageEnabled) {
                this.ProcessSupplierEvaluationBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.SupplierEvaluation")) {
                if (this.ExecuteBeforeActionMetaAction("SupplierEvaluation")) {
                    // Same pipeline as EvaluateSupplier but under its own action name. Credit
                    // rules and meta actions are looked up by "SupplierEvaluation", not shared
                    // with the other supplier actions.
                    result = this.SupplierEvaluationInternal();
                    this.ExecuteAfterActionMetaAction("SupplierEvaluation");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.SupplierEvaluation"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SupplierEvaluation");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult SupplierEvaluationInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            // Renders the main view without using the supplier arguments.
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, reached only with model storage enabled.
        /// </summary>
        protected virtual void ProcessSupplierEvaluationBoundArguments() {
        }
        
        /// <summary>
        /// This is a view action.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult SupplierEvaluationDetail(string docUniqueIdentifier, string supplierCode) {
            // Stores SupplierEvaluationDetail's arguments in the third separate supplier field
            // pair.
            this._supplierEvaluationDetailDocUniqueIdentifier = docUniqueIdentifier;
            this._supplierEvaluationDetailSupplierCode = supplierCode;
            if (this.ModelStorageEnabled) {
                this.ProcessSupplierEvaluationDetailBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisEdit.SupplierEvaluationDetail")) {
                if (this.ExecuteBeforeActionMetaAction("SupplierEvaluationDetail")) {
                    // The detail variant follows the same order: Internal method, then after meta
                    // action, then a charge only on success.
                    result = this.SupplierEvaluationDetailInternal();
                    this.ExecuteAfterActionMetaAction("SupplierEvaluationDetail");
                    if (this.IsActionSuccesful()) {
                        // Charged under ScreenCode plus
                        // ".ReplyAnalysisEdit.SupplierEvaluationDetail", separately from the
                        // non-detail action.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyAnalysisEdit.SupplierEvaluationDetail"), "ReplyAnalysisEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SupplierEvaluationDetail");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This is an internal view action that contains the actual business logic.
        /// This method can be repeated in merged views without the additional overhead from others processing from the main action.
        /// </summary>
        protected virtual ActionResult SupplierEvaluationDetailInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            // The default returns the full view and ignores the supplier arguments.
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty default hook for SupplierEvaluationDetail.
        /// </summary>
        protected virtual void ProcessSupplierEvaluationDetailBoundArguments() {
        }
        
        /// <summary>
        /// The OrderBy actions bypass the credit check, meta actions, credit charging and model
        /// storage. The column id and sort strings go straight to the virtual method.
        /// </summary>
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult GridEnvelopesOrderBy(string columnId, string sort) {
            // No validation happens here; columnId and sort reach the override exactly as bound,
            // possibly null.
            return GridEnvelopesOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult GridEnvelopesOrderByInternal(string columnId, string sort) {
            // The default sorts nothing. Without an override, the envelopes grid gets an empty
            // response to a sort request.
            return new EmptyResult();
        }
        
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult ReplyLotsGridOrderBy(string columnId, string sort) {
            // Passes the sort request for the reply lots grid straight to its virtual method, with
            // no credit or meta-action checks.
            return ReplyLotsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ReplyLotsGridOrderByInternal(string columnId, string sort) {
            // EmptyResult by default; a sort request for this grid does nothing unless overridden.
            return new EmptyResult();
        }
        
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult GridAssessmentsOrderBy(string columnId, string sort) {
            // Same direct delegation for the assessments grid. No credit is charged for sorting.
            return GridAssessmentsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult GridAssessmentsOrderByInternal(string columnId, string sort) {
            // Returns an empty response unless a derived controller supplies the sorted grid.
            return new EmptyResult();
        }
        
        [AcceptVerbsAttribute((HttpVerbs.Get))]
        public ActionResult GridAttachmentsOrderBy(string columnId, string sort, string grdGridAttachmentsSelection) {
            // Unlike the other OrderBy actions, this one also carries the attachments grid
            // selection, so an override can keep the selected rows across a re-sort.
            return GridAttachmentsOrderByInternal(columnId, sort, grdGridAttachmentsSelection);
        }

        /// <summary>
        /// The selection string is not parsed into Model.SelectedAttachments here, unlike
        /// DownloadSelectedDocuments. An override must apply it itself if it needs to.
        /// </summary>
        protected virtual ActionResult GridAttachmentsOrderByInternal(string columnId, string sort, string grdGridAttachmentsSelection) {
            // The default ignores all three arguments and returns an empty response.
            return new EmptyResult();
        }
    }
}
