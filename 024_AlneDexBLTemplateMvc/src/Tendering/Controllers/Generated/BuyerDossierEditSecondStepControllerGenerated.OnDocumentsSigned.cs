/*
 * Serves the requests of the buyer dossier second-step edit screen. Most actions pass through one
 * gate in the same order: the query arguments are stored in fields, and when model storage is
 * enabled they are bound and the context URL is refreshed. Then the credit check runs, followed by
 * the before-action meta action, the virtual Internal method and the after-action meta action, and
 * credits are charged if the action succeeded. Sorting actions skip this gate and return an
 * EmptyResult unless overridden. Model initialization calls the tendering service unless
 * AvoidCallingInitTransaction is set, which the paging action does when it rebuilds a missing
 * model.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Values;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Navigation;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller for BuyerDossierEditSecondStep
    /// </summary>
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel> {
        
        /// <summary>
        /// Action method of OnDocumentsSigned 
        /// </summary>
        [HttpGet()]
        public ActionResult OnDocumentsSigned(string popupModelKey) {
            // The key is stored before the storage check, so the bound-argument hook and any
            // override of OnDocumentsSignedInternal can read it whether or not model storage is
            // enabled.
            this._onDocumentsSignedPopupModelKey = popupModelKey;
            // Binding and refreshing the context URL only happen when the model is kept between
            // requests. With storage off, neither the hook nor UpdateCurrentContextUrl runs.
            if (ModelStorageEnabled) {
                ProcessOnDocumentsSignedBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // EmptyResult is the fallback. An AJAX request that fails the credit check or the
            // before-action check gets it back, with only a message queued.
            ActionResult result = new EmptyResult();
            // The credit check uses the action name without ScreenCode, while the later charge
            // prefixes ScreenCode. Each string must be kept in step with its own credit
            // configuration.
            if (this.HasCreditsToPerformAction("BuyerDossierEditSecondStep.OnDocumentsSigned")) {
                // A false return skips both the Internal method and the after-action meta action.
                if (this.ExecuteBeforeActionMetaAction("OnDocumentsSigned")) {
                    result = OnDocumentsSignedInternal();
                    // Runs after the Internal method has returned, whatever result it produced.
                    // The credit charge that follows depends only on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("OnDocumentsSigned");
                    if (this.IsActionSuccesful()) {
                        // Credits are charged only after a successful action, so a failed attempt
                        // uses none. The action name here is ScreenCode followed by
                        // ".BuyerDossierEditSecondStep.OnDocumentsSigned".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.OnDocumentsSigned", "BuyerDossierEditSecondStep", "BusinessLine");
                    }
                } else {
                    // Queues the failure message for the named meta action. For AJAX requests this
                    // message is the only output alongside the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");
                    if (base.Request.IsAjaxRequest() == false) {
                        // A full-page request re-renders the screen with InitializeElements only.
                        // Unlike the Internal path, InitializeViewActions is not called here.
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                // Credits are lacking, so the action and both meta actions are skipped and no
                // charge is made. Non-AJAX requests get the same re-render as a before-action
                // failure.
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // Holds the Internal result, the re-rendered view or the initial EmptyResult,
            // depending on the branch taken.
            return result;
        }

        /// <summary>
        /// Called before the MVC action is actually executed.
        /// </summary>
        protected virtual ActionResult OnDocumentsSignedInternal() {
            // The default body initializes elements and then view actions before rendering
            // ViewName with the current Model. An override that keeps rendering the view needs
            // both calls.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Called when the OnDocumentsSigned bound arguments are processed
        /// </summary>
        protected virtual void ProcessOnDocumentsSignedBoundArguments() {
        }
        
        /// <summary>
        /// Action method of SignSelectedDocuments 
        /// </summary>
        [HttpPost()]
        public ActionResult SignSelectedDocuments(string grdGridDocumentListSelection) {
            if (ModelStorageEnabled) {
                // The raw selection string goes through ParseGridSelection into
                // Model.SelectedDocs, so SignSelectedDocumentsInternal finds the user's choice in
                // the model. With storage off, this step is skipped and SelectedDocs is not set
                // from the request.
                ProcessSignSelectedDocumentsSelectionArguments(grdGridDocumentListSelection);
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // This is the only gated POST action in this part of the class. Apart from selection
            // binding, it follows the same credit, meta-action and charge sequence.
            if (this.HasCreditsToPerformAction("BuyerDossierEditSecondStep.SignSelectedDocuments")) {
                if (this.ExecuteBeforeActionMetaAction("SignSelectedDocuments")) {
                    result = SignSelectedDocumentsInternal();
                    this.ExecuteAfterActionMetaAction("SignSelectedDocuments");
                    if (this.IsActionSuccesful()) {
                        // The charge name is again built from ScreenCode plus the screen-qualified
                        // action name.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.SignSelectedDocuments", "BuyerDossierEditSecondStep", "BusinessLine");
                    }
                } else {
                    // The before-action meta action refused, so SignSelectedDocumentsInternal
                    // never runs and no credits are charged.
                    this.AddExecuteBeforeActionFailedMessage("SignSelectedDocuments");
                    if (base.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Called before the MVC action is actually executed.
        /// </summary>
        protected virtual ActionResult SignSelectedDocumentsInternal() {
            // The default does nothing with SelectedDocs. It only re-renders the view, so any
            // signing logic belongs in an override.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Called when the GridDocumentListSelection bound arguments are processed
        /// </summary>
        protected virtual void ProcessSignSelectedDocumentsSelectionArguments(string grdGridDocumentListSelection) {
            // set value for the selected data field from the values passed in the selection list
            this.Model.SelectedDocs.SetValueFromSelectionList(ParseGridSelection(grdGridDocumentListSelection));
        }
        
        /// <summary>
        /// Action method of DismissWorkflowChanged 
        /// </summary>
        [HttpGet()]
        public ActionResult DismissWorkflowChanged(System.Nullable<bool> value) {
            // The nullable flag is stored as received. It is null when the request carries no
            // usable value.
            this._dismissWorkflowChangedValue = value;
            if (ModelStorageEnabled) {
                // The default hook is empty. Overrides can apply the stored flag to the model
                // before the gate runs.
                ProcessDismissWorkflowChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("BuyerDossierEditSecondStep.DismissWorkflowChanged")) {
                if (this.ExecuteBeforeActionMetaAction("DismissWorkflowChanged")) {
                    // Reached only after both the credit check and the before-action check have
                    // passed.
                    result = DismissWorkflowChangedInternal();
                    this.ExecuteAfterActionMetaAction("DismissWorkflowChanged");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.DismissWorkflowChanged", "BuyerDossierEditSecondStep", "BusinessLine");
                    }
                } else {
                    // Queues the refusal message for the DismissWorkflowChanged meta action.
                    this.AddExecuteBeforeActionFailedMessage("DismissWorkflowChanged");
                    if (base.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Called before the MVC action is actually executed.
        /// </summary>
        protected virtual ActionResult DismissWorkflowChangedInternal() {
            // The default re-renders the screen without reading the stored flag.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Called when the DismissWorkflowChanged bound arguments are processed
        /// </summary>
        protected virtual void ProcessDismissWorkflowChangedBoundArguments() {
        }
        
        /// <summary>
        /// Action method of AddInternalComment 
        /// </summary>
        [HttpGet()]
        public ActionResult AddInternalComment(string commentValue) {
            // The comment text is kept in a field for the bound-argument hook and for
            // AddInternalCommentInternal. It may be null when the query omits it.
            this._addInternalCommentcommentValue = commentValue;
            if (ModelStorageEnabled) {
                // This hook runs before the credit check, so binding happens even when the action
                // is later refused.
                ProcessAddInternalCommentBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("BuyerDossierEditSecondStep.AddInternalComment")) {
                if (this.ExecuteBeforeActionMetaAction("AddInternalComment")) {
                    // The default implementation only re-renders the view and does not store the
                    // comment anywhere.
                    result = AddInternalCommentInternal();
                    this.ExecuteAfterActionMetaAction("AddInternalComment");
                    if (this.IsActionSuccesful()) {
                        // Charges credits under the ScreenCode-prefixed name for
                        // AddInternalComment.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.AddInternalComment", "BuyerDossierEditSecondStep", "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("AddInternalComment");
                    if (base.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                // A missing-credit message is queued, and only full-page requests get a rendered
                // view back.
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Called before the MVC action is actually executed.
        /// </summary>
        protected virtual ActionResult AddInternalCommentInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Called when the AddInternalComment bound arguments are processed
        /// </summary>
        protected virtual void ProcessAddInternalCommentBoundArguments() {
        }
        
        /// <summary>
        /// Action method of ConfirmInternalComment 
        /// </summary>
        [HttpGet()]
        public ActionResult ConfirmInternalComment(string commentValue, System.Nullable<long> commentId) {
            // The comment text and its identifier are stored together. Either may be null if
            // absent from the query string.
            this._confirmInternalCommentcommentValue = commentValue;
            this._confirmInternalCommentcommentId = commentId;
            if (ModelStorageEnabled) {
                // The empty default hook leaves both stored values unused until a subclass
                // overrides it.
                ProcessConfirmInternalCommentBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("BuyerDossierEditSecondStep.ConfirmInternalComment")) {
                if (this.ExecuteBeforeActionMetaAction("ConfirmInternalComment")) {
                    // The default body does not read the stored comment value or identifier.
                    result = ConfirmInternalCommentInternal();
                    this.ExecuteAfterActionMetaAction("ConfirmInternalComment");
                    if (this.IsActionSuccesful()) {
                        // Charged only when IsActionSuccesful reports success after the
                        // after-action meta action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.ConfirmInternalComment", "BuyerDossierEditSecondStep", "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("ConfirmInternalComment");
                    if (base.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Called before the MVC action is actually executed.
        /// </summary>
        protected virtual ActionResult ConfirmInternalCommentInternal() {
            // Same default as the other Internal methods: elements, view actions, then the view.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Called when the ConfirmInternalComment bound arguments are processed
        /// </summary>
        protected virtual void ProcessConfirmInternalCommentBoundArguments() {
        }
        
        /// <summary>
        /// Action method of CancelInternalComment 
        /// </summary>
        [HttpGet()]
        public ActionResult CancelInternalComment() {
            // This action takes no parameters, so it has no binding step and the context URL is
            // not updated before the gate.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("BuyerDossierEditSecondStep.CancelInternalComment")) {
                if (this.ExecuteBeforeActionMetaAction("CancelInternalComment")) {
                    // Reached only when credits are available and the before-action meta action
                    // agrees.
                    result = CancelInternalCommentInternal();
                    this.ExecuteAfterActionMetaAction("CancelInternalComment");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.CancelInternalComment", "BuyerDossierEditSecondStep", "BusinessLine");
                    }
                } else {
                    // A refusal here leaves any comment editing state as it was, because
                    // CancelInternalCommentInternal is not called.
                    this.AddExecuteBeforeActionFailedMessage("CancelInternalComment");
                    if (base.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Called before the MVC action is actually executed.
        /// </summary>
        protected virtual ActionResult CancelInternalCommentInternal() {
            // The default only re-renders the view. Clearing a pending comment would have to be
            // done in an override.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Action method of EditComment 
        /// </summary>
        [HttpGet()]
        public ActionResult EditComment(System.Nullable<long> id) {
            // The nullable comment identifier is stored for the hook and for EditCommentInternal.
            this._editCommentId = id;
            if (ModelStorageEnabled) {
                // Runs only with model storage enabled, and before the credit check.
                ProcessEditCommentBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("BuyerDossierEditSecondStep.EditComment")) {
                if (this.ExecuteBeforeActionMetaAction("EditComment")) {
                    // EditCommentInternal runs only after both checks pass.
                    result = EditCommentInternal();
                    this.ExecuteAfterActionMetaAction("EditComment");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.EditComment", "BuyerDossierEditSecondStep", "BusinessLine");
                    }
                } else {
                    // Queues the refusal message for EditComment and skips EditCommentInternal.
                    this.AddExecuteBeforeActionFailedMessage("EditComment");
                    if (base.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Called before the MVC action is actually executed.
        /// </summary>
        protected virtual ActionResult EditCommentInternal() {
            // The default does not use the stored identifier.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Called when the EditComment bound arguments are processed
        /// </summary>
        protected virtual void ProcessEditCommentBoundArguments() {
        }
        
        /// <summary>
        /// Action method of ChosenLanguagesOrderBy 
        /// </summary>
        [HttpGet()]
        public ActionResult ChosenLanguagesOrderBy(string columnId, string sort, string grdChosenLanguagesSelection) {
            // Sorting requests bypass the credit check, the meta actions and argument binding, and
            // delegate straight to the Internal method.
            return ChosenLanguagesOrderByInternal(columnId, sort, grdChosenLanguagesSelection);
        }

        protected virtual ActionResult ChosenLanguagesOrderByInternal(string columnId, string sort, string grdChosenLanguagesSelection) {
            // Returns an EmptyResult, so the sort has no effect until the method is overridden.
            return new EmptyResult();;
        }
        
        /// <summary>
        /// Action method of ProcedurePhasesOrderBy 
        /// </summary>
        [HttpGet()]
        public ActionResult ProcedurePhasesOrderBy(string columnId, string sort) {
            // The phase grid has no selection argument, so only the column and sort direction are
            // passed on.
            return ProcedurePhasesOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ProcedurePhasesOrderByInternal(string columnId, string sort) {
            // The default returns an EmptyResult and ignores both arguments.
            return new EmptyResult();;
        }
        
        /// <summary>
        /// Action method of GridDocumentListOrderBy 
        /// </summary>
        [HttpGet()]
        public ActionResult GridDocumentListOrderBy(string columnId, string sort, string grdGridDocumentListSelection) {
            // Unlike SignSelectedDocuments, the selection string is only passed along here. It is
            // not parsed into SelectedDocs.
            return GridDocumentListOrderByInternal(columnId, sort, grdGridDocumentListSelection);
        }

        protected virtual ActionResult GridDocumentListOrderByInternal(string columnId, string sort, string grdGridDocumentListSelection) {
            // Until this is overridden, the document grid cannot be sorted and the selection is
            // not kept.
            return new EmptyResult();;
        }
        
        /// <summary>
        /// Action method of GridInternalCommentsListGoToPage 
        /// </summary>
        [HttpPost()]
        public ActionResult GridInternalCommentsListGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<BuyerDossierEditSecondStepPerspectiveEnum> currentPerspective, System.Nullable<BuyerDossierEditSecondStepInitActionEnum> currentInitAction) {
            // The model is rebuilt only when it is not kept between requests and none exists yet.
            // Otherwise the stored or already loaded model is used as is.
            if (ModelStorageEnabled == false ) {
                if (Model == null) {
                    // The posted perspective and init action go into fields before
                    // InitializeModel, so the rebuilt model matches the page that asked for the
                    // new page.
                    this._currentPerspective = currentPerspective;
                    this._currentInitAction = currentInitAction;
                    // This flag makes InitModelInternal skip the tendering service call during
                    // this rebuild.
                    AvoidCallingInitTransaction = true;
                    // Initializes the model while the flag is set.
                    InitializeModel();
                }
            }
            // The paging bounds and page number are passed on unchanged. This action has no credit
            // check and no meta actions.
            return GridInternalCommentsListGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        /// <summary>
        /// Action method of GridInternalCommentsListOrderBy 
        /// </summary>
        [HttpGet()]
        public ActionResult GridInternalCommentsListOrderBy(string columnId, string sort) {
            // Same as the other sort actions: no gate, and the decision is left to the Internal
            // method.
            return GridInternalCommentsListOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult GridInternalCommentsListOrderByInternal(string columnId, string sort) {
            // Returns an EmptyResult by default, so sorting the internal comments grid does
            // nothing until overridden.
            return new EmptyResult();;
        }
        
        /// <summary>
        /// Inits the Model variable for procedure related controllers
        /// </summary>
        protected override void InitModelInternal() {
            // When the flag is true, this method does nothing. The model is not filled from the
            // service and CurrentPageName is not set.
            if (this.AvoidCallingInitTransaction == false) {
                InitBuyerDossierEditSecondStepModelResponseMessage response = null;
                // The using block disposes the service client as soon as the call returns, before
                // the response is applied to the model.
                using (TenderingServiceClient wsClient = new TenderingServiceClient()) {
                    // The request starts from the current user context.
                    // FillInitModelRequestMessage then adds the remaining request data before it
                    // is sent.
                    InitBuyerDossierEditSecondStepModelRequestMessage request = new InitBuyerDossierEditSecondStepModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    // If this call throws, the exception leaves the using block and FillModel is
                    // never reached.
                    response = wsClient.InitBuyerDossierEditSecondStepModel(request);
                }
                // The service response is handed to FillModel to populate the model.
                FillModel(response);
                // The page name comes from the screen label lookup for ScreenCode and
                // "BuyerDossierEditSecondStep" and is set after FillModel, so it takes effect
                // whatever FillModel put there.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "BuyerDossierEditSecondStep"));
            }
        }
    }
}
