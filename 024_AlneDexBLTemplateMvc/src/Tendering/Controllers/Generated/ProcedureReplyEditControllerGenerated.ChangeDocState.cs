namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Linq;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web.Mvc;
    
    
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureReplyEditModel> {
        
        /// <summary>
        /// CallBack for the ChangeDocState action for MVC Controller. This does validations
        /// and executes meta actions before and after main logic execution. To extend
        /// the functionality for the ChangeDocState action, please modify the ChangeDocStateInternal
        /// method.
        /// </summary>
        public ActionResult ChangeDocState(FormCollection frmData) {
            // The model is built here only when model storage is off and no model exists yet. With
            // storage on, the stored model from earlier requests is reused and never rebuilt.
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            // Posted values go into the value nodes before anything else reads the model.
            // Validation, the credit check and the hooks all see what the user just submitted.
            UpdateValueNodes(frmData);
            // These two form fields are copied into fields of this controller so that
            // ChangeDocStateInternal and the hooks can read them. Only ChangeDocState,
            // LockQuestionnaire and SubmitCounterProposal capture them. A missing field converts
            // to an empty string rather than null.
            this._changeDocStateViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            this._changeDocStateViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
            // This runs after the value nodes are updated, so it works on the posted values. It
            // also runs before validation, so the validation sees its result.
            this.MainFormUpdateReferenceDataVersionNorm();
            // Validation runs only when the model is already valid on entry. A model that comes in
            // invalid skips it and goes straight to the redisplay at the end.
            if (Model.IsValid) {
                // The context gathers the nodes this action checks on top of the model's own
                // rules. It is disposed once the check is done.
                using (NodeValidationContext nodeValidationContext = new NodeValidationContext()) {
                    // Reference and Name of the current reply are always checked for this action.
                    // Subclasses add more nodes through AddValidationNodesForChangeDocState.
                    nodeValidationContext.AddNode(Model.CurrentReply.Value.Reference);
                    nodeValidationContext.AddNode(Model.CurrentReply.Value.Name);
                    AddValidationNodesForChangeDocState();
                    // The flag is inverted: true means validation failed. It starts as true when
                    // the model's own validation fails.
                    bool validationStatus = (Model.Validate() == false);
                    // The extra nodes are checked only when the model's own validation passed. In
                    // that same case only, Model.IsValid is updated below.
                    if ((validationStatus == false)) {
                        foreach (var node in nodeValidationContext.Nodes) {
                            bool nodeValidationStatus = node.Validate();
                            // A node that fails but has a null ValidationMessages list does not
                            // count as a failure and adds no message. Only nodes that report
                            // messages make the action fail.
                            if ((nodeValidationStatus == false)) {
                                if ((node.ValidationMessages != null)) {
                                    validationStatus = true;
                                    // All failing nodes are visited, not just the first. The user
                                    // therefore sees every message from one request.
                                    Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
                        }
                        // Turns the inverted flag back. IsValid is false as soon as any checked
                        // node failed with messages.
                        Model.IsValid = (validationStatus == false);
                    }
                }
            }
            // Only a valid model reaches the credit check and the hooks. An invalid one falls
            // through to the redisplay below, and no credit is used.
            if (Model.IsValid) {
                ActionResult actionResult = new EmptyResult();
                // The credit check uses the key without ScreenCode. The credit booked afterwards
                // uses ScreenCode + ".ProcedureReplyEdit.ChangeDocState", so the two keys differ.
                if (HasCreditsToPerformAction("ProcedureReplyEdit.ChangeDocState")) {
                    // If the before hook returns false, the main logic and the after hook never
                    // run, and no credit is booked.
                    if (this.ExecuteBeforeActionMetaAction("ChangeDocState")) {
						actionResult = ChangeDocStateInternal(frmData);

                        // The after hook runs whatever the main logic did, including when the
                        // action did not succeed.
                        this.ExecuteAfterActionMetaAction("ChangeDocState");
                        // A credit is booked only after the after hook and only if the action
                        // counts as successful. A failed action uses no credit even though it
                        // passed the credit check.
                        if (IsActionSuccesful()) {
                            CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.ChangeDocState"), "ProcedureReplyEdit", "BusinessLine");
                        }
                    }
                    else {
                        // For an AJAX call the message is added but the result stays EmptyResult.
                        // The client must fetch the messages some other way.
                        this.AddExecuteBeforeActionFailedMessage("ChangeDocState");
                        if (!Request.IsAjaxRequest()) {
                            // Elements are rebuilt before the view is rendered, so the redisplayed
                            // screen shows the failure message.
                            this.InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                }
                else {
                    // Having too few credits is reported as a message, not an error status. AJAX
                    // calls again get EmptyResult.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
                // This is EmptyResult only when a failure path was taken during an AJAX call.
                // Otherwise it is whatever the main logic or a redisplay produced.
                return actionResult;
            }
            // An invalid model in an AJAX call gives an empty response. The validation messages
            // stay on the model.
            if (Request.IsAjaxRequest()) {
                return new EmptyResult();
            }
            this.InitializeElements();
            // A normal request with an invalid model redisplays the same view with its messages.
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Virtual method called from ChangeDocState MVC action that contains main logic execution
        /// for the action.
        /// </summary>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData) {
            // By default the main logic only redisplays the screen. Overrides supply the real
            // behaviour and decide the result.
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Virtual method for adding the nodes validated by the ChangeDocState action.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocState() {
        }
        
        /// <summary>
        /// CallBack for the RidesAvailabilityChanged action for MVC Controller. This executes
        /// meta actions before and after main logic execution. To extend the functionality
        /// for the RidesAvailabilityChanged action, please modify the RidesAvailabilityChangedInternal
        /// method.
        /// </summary>
        public ActionResult RidesAvailabilityChanged(FormCollection frmData) {
            // Same model setup as ChangeDocState. This action has no validation step, so it goes
            // straight to the credit check.
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            // The posted values are applied before the credit check. The model keeps them even
            // when the action is refused.
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // The credit check uses "ProcedureReplyEdit.RidesAvailabilityChanged". The credit
            // booked below also carries ScreenCode in front.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.RidesAvailabilityChanged")) {
                if (this.ExecuteBeforeActionMetaAction("RidesAvailabilityChanged")) {
					actionResult = RidesAvailabilityChangedInternal(frmData);

                    // The after hook runs even when the main logic did not succeed.
                    this.ExecuteAfterActionMetaAction("RidesAvailabilityChanged");
                    // A credit is booked only for a successful action, after both hooks.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.RidesAvailabilityChanged"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RidesAvailabilityChanged");
                    // A failed before hook returns EmptyResult for AJAX calls and a redisplay
                    // otherwise.
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            // This is EmptyResult only when a failure path was taken during an AJAX call.
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from RidesAvailabilityChanged MVC action that contains main
        /// logic execution for the action.
        /// </summary>
        protected virtual ActionResult RidesAvailabilityChangedInternal(FormCollection frmData) {
            // By default the screen is only redisplayed. Overrides hold the real logic.
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the RideAuthorizationTypeSelected action for MVC Controller. This executes
        /// meta actions before and after main logic execution. To extend the functionality
        /// for the RideAuthorizationTypeSelected action, please modify the RideAuthorizationTypeSelectedInternal
        /// method.
        /// </summary>
        public ActionResult RideAuthorizationTypeSelected(FormCollection frmData) {
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the key without ScreenCode. The booking below adds ScreenCode
            // in front.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.RideAuthorizationTypeSelected")) {
                if (this.ExecuteBeforeActionMetaAction("RideAuthorizationTypeSelected")) {
					actionResult = RideAuthorizationTypeSelectedInternal(frmData);

                    // The after hook runs whether or not the main logic succeeded.
                    this.ExecuteAfterActionMetaAction("RideAuthorizationTypeSelected");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.RideAuthorizationTypeSelected"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RideAuthorizationTypeSelected");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from RideAuthorizationTypeSelected MVC action that contains
        /// main logic execution for the action.
        /// </summary>
        protected virtual ActionResult RideAuthorizationTypeSelectedInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the LockQuestionnaire action for MVC Controller. This executes meta actions
        /// before and after main logic execution. To extend the functionality for the LockQuestionnaire
        /// action, please modify the LockQuestionnaireInternal method.
        /// </summary>
        [ProcedureReplyEditLockQuestionnaireAuthorization()]
        public ActionResult LockQuestionnaire(FormCollection frmData) {
            // The authorization attribute on this action is checked before this body runs.
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            // The two form fields are kept for LockQuestionnaireInternal and the hooks. A missing
            // field converts to an empty string rather than null.
            this._lockQuestionnaireViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            this._lockQuestionnaireViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.LockQuestionnaire")) {
                if (this.ExecuteBeforeActionMetaAction("LockQuestionnaire")) {
					actionResult = LockQuestionnaireInternal(frmData);

                    // The after hook runs even when locking did not succeed. A credit is booked
                    // only on success.
                    this.ExecuteAfterActionMetaAction("LockQuestionnaire");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.LockQuestionnaire"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("LockQuestionnaire");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from LockQuestionnaire MVC action that contains main logic
        /// execution for the action.
        /// </summary>
        protected virtual ActionResult LockQuestionnaireInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the UnlockQuestionnaire action for MVC Controller. This executes meta
        /// actions before and after main logic execution. To extend the functionality for the
        /// UnlockQuestionnaire action, please modify the UnlockQuestionnaireInternal method.
        /// </summary>
        [ProcedureReplyEditUnlockQuestionnaireAuthorization()]
        public ActionResult UnlockQuestionnaire(FormCollection frmData) {
            // This action has its own authorization attribute, separate from the one on
            // LockQuestionnaire.
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.UnlockQuestionnaire")) {
                if (this.ExecuteBeforeActionMetaAction("UnlockQuestionnaire")) {
					actionResult = UnlockQuestionnaireInternal(frmData);

                    // The after hook runs even on failure. A credit is booked only when the action
                    // succeeds.
                    this.ExecuteAfterActionMetaAction("UnlockQuestionnaire");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.UnlockQuestionnaire"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("UnlockQuestionnaire");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from UnlockQuestionnaire MVC action that contains main logic
        /// execution for the action.
        /// </summary>
        protected virtual ActionResult UnlockQuestionnaireInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the SignAll action for MVC Controller. This executes meta actions before
        /// and after main logic execution. To extend the functionality for the SignAll action,
        /// please modify the SignAllInternal method.
        /// </summary>
        public ActionResult SignAll(FormCollection frmData) {
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // Signing goes through the same credit check, hooks and credit booking as the other
            // actions.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.SignAll")) {
                if (this.ExecuteBeforeActionMetaAction("SignAll")) {
					actionResult = SignAllInternal(frmData);

                    this.ExecuteAfterActionMetaAction("SignAll");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.SignAll"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SignAll");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from SignAll MVC action that contains main logic execution for
        /// the action.
        /// </summary>
        protected virtual ActionResult SignAllInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the EncryptSubmit action for MVC Controller. This executes meta actions
        /// before and after main logic execution. To extend the functionality for the EncryptSubmit
        /// action, please modify the EncryptSubmitInternal method.
        /// </summary>
        public ActionResult EncryptSubmit(FormCollection frmData) {
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // Encrypted submission has no validation step here. Any checks must live in the hooks
            // or in EncryptSubmitInternal.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.EncryptSubmit")) {
                if (this.ExecuteBeforeActionMetaAction("EncryptSubmit")) {
					actionResult = EncryptSubmitInternal(frmData);

                    this.ExecuteAfterActionMetaAction("EncryptSubmit");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.EncryptSubmit"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("EncryptSubmit");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from EncryptSubmit MVC action that contains main logic execution
        /// for the action.
        /// </summary>
        protected virtual ActionResult EncryptSubmitInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the DownloadAll action for MVC Controller. This executes meta actions
        /// before and after main logic execution. To extend the functionality for the DownloadAll
        /// action, please modify the DownloadAllInternal method.
        /// </summary>
        public ActionResult DownloadAll(FormCollection frmData) {
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.DownloadAll")) {
                if (this.ExecuteBeforeActionMetaAction("DownloadAll")) {
					// An override is expected to return the download result. The default returns
					// the screen.
					actionResult = DownloadAllInternal(frmData);

                    this.ExecuteAfterActionMetaAction("DownloadAll");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.DownloadAll"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("DownloadAll");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from DownloadAll MVC action that contains main logic execution
        /// for the action.
        /// </summary>
        protected virtual ActionResult DownloadAllInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the SubmitCounterProposal action for MVC Controller. This executes meta
        /// actions before and after main logic execution. To extend the functionality for the
        /// SubmitCounterProposal action, please modify the SubmitCounterProposalInternal method.
        /// </summary>
        public ActionResult SubmitCounterProposal(FormCollection frmData) {
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            // The two form fields are kept for SubmitCounterProposalInternal and the hooks. A
            // missing field converts to an empty string rather than null.
            this._submitCounterProposalViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            this._submitCounterProposalViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.SubmitCounterProposal")) {
                if (this.ExecuteBeforeActionMetaAction("SubmitCounterProposal")) {
					actionResult = SubmitCounterProposalInternal(frmData);

                    this.ExecuteAfterActionMetaAction("SubmitCounterProposal");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.SubmitCounterProposal"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SubmitCounterProposal");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from SubmitCounterProposal MVC action that contains main logic
        /// execution for the action.
        /// </summary>
        protected virtual ActionResult SubmitCounterProposalInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the Delete action for MVC Controller. This executes meta actions before
        /// and after main logic execution. To extend the functionality for the Delete action,
        /// please modify the DeleteInternal method.
        /// </summary>
        public ActionResult Delete(FormCollection frmData) {
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // Deletion is charged like the other actions: the credit is checked first and booked
            // only on success.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.Delete")) {
                if (this.ExecuteBeforeActionMetaAction("Delete")) {
					actionResult = DeleteInternal(frmData);

                    this.ExecuteAfterActionMetaAction("Delete");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.Delete"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from Delete MVC action that contains main logic execution for
        /// the action.
        /// </summary>
        protected virtual ActionResult DeleteInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the Submit action for MVC Controller. This executes meta actions before
        /// and after main logic execution. To extend the functionality for the Submit action,
        /// please modify the SubmitInternal method.
        /// </summary>
        public ActionResult Submit(FormCollection frmData) {
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // Submit does not validate here, unlike ChangeDocState. The checks must come from the
            // hooks or from SubmitInternal.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.Submit")) {
                if (this.ExecuteBeforeActionMetaAction("Submit")) {
					actionResult = SubmitInternal(frmData);

                    this.ExecuteAfterActionMetaAction("Submit");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.Submit"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Submit");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from Submit MVC action that contains main logic execution for
        /// the action.
        /// </summary>
        protected virtual ActionResult SubmitInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// CallBack for the ExportAll action for MVC Controller. This executes meta actions before
        /// and after main logic execution. To extend the functionality for the ExportAll action,
        /// please modify the ExportAllInternal method.
        /// </summary>
        public ActionResult ExportAll(FormCollection frmData) {
            if (!this.ModelStorageEnabled) {
                if (Model == null) {
                    this.InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.ExportAll")) {
                if (this.ExecuteBeforeActionMetaAction("ExportAll")) {
					// An override is expected to return the exported file. The default returns the
					// screen.
					actionResult = ExportAllInternal(frmData);

                    this.ExecuteAfterActionMetaAction("ExportAll");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureReplyEdit.ExportAll"), "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ExportAll");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Virtual method called from ExportAll MVC action that contains main logic execution
        /// for the action.
        /// </summary>
        protected virtual ActionResult ExportAllInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
    }
}
