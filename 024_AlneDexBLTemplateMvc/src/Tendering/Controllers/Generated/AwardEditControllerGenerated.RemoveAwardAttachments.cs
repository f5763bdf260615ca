/*
 * Serves the award edit screen's actions, and every public action here runs the same sequence.
 * First, any request arguments are kept in instance fields and, only while ModelStorageEnabled is
 * true, a Process hook copies them into the model before UpdateCurrentContextUrl runs. Next, the
 * credit check and the before meta action must both pass before the overridable Internal method
 * produces the result. After that, the after meta action runs, and a credit view is recorded only
 * if IsActionSuccesful reports success. If either gate fails, a message is queued and the view is
 * re-rendered from the current Model for normal requests, while AJAX requests get an EmptyResult.
 * Subclasses change behaviour by overriding the Internal and Process members and leave this gating
 * sequence untouched.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    
    
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        
        /// <summary>
        /// Removes award attachments; it is the only action in this class restricted to POST, and
        /// it takes the grid's raw selection string as its single argument. Unlike the GET actions,
        /// it does not keep its argument in a field, so the selection reaches the model only
        /// through ProcessRemoveAwardAttachmentsSelectionArguments.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult RemoveAwardAttachments(string grdAwardAttachmentsSelection)
        {
            // The model is updated before the credit and meta action gates, so the fallback view
            // rendered on a failed gate already shows the user's selection. With storage disabled,
            // the selection string is ignored entirely and the model keeps its previous selector
            // value.
            if (this.ModelStorageEnabled)
            {
                this.ProcessRemoveAwardAttachmentsSelectionArguments(grdAwardAttachmentsSelection);
                // The context URL is refreshed only after the model holds the new arguments, and
                // only in the storage branch.
                this.UpdateCurrentContextUrl();
            }
            // This default is the final result whenever a gate fails on an AJAX request; for
            // example, an AJAX call without credits only queues the insufficient credits message
            // and renders nothing.
            ActionResult newResult = new EmptyResult();
            // The credit check uses the bare "AwardEdit.<action>" key, while the success branch
            // below records the view under ScreenCode prefixed to the same key. Both strings must
            // be edited together when an action is renamed.
            if (this.HasCreditsToPerformAction("AwardEdit.RemoveAwardAttachments"))
            {
                // The before meta action can veto the call by returning false. Its name argument
                // must match the action name used in the after meta action and in the failure
                // message.
                if (this.ExecuteBeforeActionMetaAction("RemoveAwardAttachments"))
                {
                    newResult = this.RemoveAwardAttachmentsInternal();
                    // Runs as soon as the Internal method returns, before success is checked, so
                    // it also runs for actions that IsActionSuccesful will later report as failed.
                    this.ExecuteAfterActionMetaAction("RemoveAwardAttachments");
                    // The credit view is recorded only for a successful action; a vetoed or failed
                    // action consumes nothing here.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.RemoveAwardAttachments"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Queues the failure message for the named action; the model already holds any
                    // arguments applied above.
                    this.AddExecuteBeforeActionFailedMessage("RemoveAwardAttachments");
                    // AJAX callers keep the EmptyResult and rely on the queued message, while full
                    // page requests get the view re-rendered.
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        // The fallback path calls InitializeElements but not
                        // InitializeViewActions, so the re-rendered view is prepared differently
                        // from the one the Internal method builds.
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction rejects the bare action key; neither meta
                // action runs and no credit view is recorded.
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            // Holds one of three outcomes: the Internal method's result, the re-rendered view for
            // a non-AJAX failure, or the initial EmptyResult for an AJAX failure.
            return newResult;
        }
        
        /// <summary>
        /// Default body: prepares elements and view actions, then renders ViewName with the current
        /// Model. An override that returns a different result still passes through the after meta
        /// action and the credit recording in the caller.
        /// </summary>
        protected virtual ActionResult RemoveAwardAttachmentsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// ParseGridSelection turns the raw grid selection string into a selection list, and
        /// SetValueFromSelectionList stores it on AwardAttachmentsSelector. The caller invokes this
        /// only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessRemoveAwardAttachmentsSelectionArguments(string grdAwardAttachmentsSelection)
        {
            this.Model.AwardAttachmentsSelector.SetValueFromSelectionList(this.ParseGridSelection(grdAwardAttachmentsSelection));
        }
        
        /// <summary>
        /// Handles the return from the award attachment upload popup; popupModelKey is bound from
        /// the GET request and kept for the Process hook and the Internal method.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult OnAwardAttachmentUploaded(string popupModelKey)
        {
            // The key is stored before the storage check, so it is available to an override of the
            // Internal method even when ModelStorageEnabled is false.
            this._onAwardAttachmentUploadedPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                // Runs the hook before the context URL update, keeping the same order used by
                // every action with arguments.
                this.ProcessOnAwardAttachmentUploadedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.OnAwardAttachmentUploaded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnAwardAttachmentUploaded"))
                {
                    newResult = this.OnAwardAttachmentUploadedInternal();
                    this.ExecuteAfterActionMetaAction("OnAwardAttachmentUploaded");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.OnAwardAttachmentUploaded"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnAwardAttachmentUploaded");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view; reading the popup's model through
        /// _onAwardAttachmentUploadedPopupModelKey is left to an override.
        /// </summary>
        protected virtual ActionResult OnAwardAttachmentUploadedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// As written, this hook does not copy the popup key into the model; an override must read
        /// _onAwardAttachmentUploadedPopupModelKey to use it.
        /// </summary>
        protected virtual void ProcessOnAwardAttachmentUploadedBoundArguments()
        {
        }
        
        /// <summary>
        /// Takes no arguments, so it skips the field and storage step and goes straight to the
        /// credit check.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult RemoveCodes()
        {
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.RemoveCodes"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveCodes"))
                {
                    newResult = this.RemoveCodesInternal();
                    this.ExecuteAfterActionMetaAction("RemoveCodes");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.RemoveCodes"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveCodes");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body renders the same edit view as the other actions, so any code removal
        /// belongs in an override.
        /// </summary>
        protected virtual ActionResult RemoveCodesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Both arguments come from the GET query; value is a nullable bool, so a request that
        /// omits it binds null rather than false, and overrides must treat the null case
        /// separately.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult UpdateSelectedSIIFIntegrationItems(string itemUI, System.Nullable<bool> value)
        {
            // Both arguments are kept in fields before the storage check, and an override of the
            // Process hook or of the Internal method reads them from there.
            this._updateSelectedSIIFIntegrationItemsItemUI = itemUI;
            this._updateSelectedSIIFIntegrationItemsValue = value;
            if (this.ModelStorageEnabled)
            {
                // Only runs when model storage is on; the arguments stay in the fields either way.
                this.ProcessUpdateSelectedSIIFIntegrationItemsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.UpdateSelectedSIIFIntegrationItems"))
            {
                if (this.ExecuteBeforeActionMetaAction("UpdateSelectedSIIFIntegrationItems"))
                {
                    newResult = this.UpdateSelectedSIIFIntegrationItemsInternal();
                    this.ExecuteAfterActionMetaAction("UpdateSelectedSIIFIntegrationItems");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.UpdateSelectedSIIFIntegrationItems"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UpdateSelectedSIIFIntegrationItems");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view with the model as it stands.
        /// </summary>
        protected virtual ActionResult UpdateSelectedSIIFIntegrationItemsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// As written, this hook does not copy itemUI or value into the model; an override must
        /// read the stored fields.
        /// </summary>
        protected virtual void ProcessUpdateSelectedSIIFIntegrationItemsBoundArguments()
        {
        }
        
        /// <summary>
        /// Handles the return from the popup that adds an integration item, passing the popup's
        /// model key in the same way as OnAwardAttachmentUploaded.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult OnSIIFIntegrationItemAdded(string popupModelKey)
        {
            // Stored before the storage check, so it is set for every call regardless of
            // ModelStorageEnabled.
            this._onSIIFIntegrationItemAddedPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                this.ProcessOnSIIFIntegrationItemAddedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.OnSIIFIntegrationItemAdded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnSIIFIntegrationItemAdded"))
                {
                    newResult = this.OnSIIFIntegrationItemAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnSIIFIntegrationItemAdded");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.OnSIIFIntegrationItemAdded"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnSIIFIntegrationItemAdded");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view; loading the added item through the stored popup
        /// key is left to an override.
        /// </summary>
        protected virtual ActionResult OnSIIFIntegrationItemAddedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// As written, this hook leaves the model untouched; the popup key is held only in
        /// _onSIIFIntegrationItemAddedPopupModelKey.
        /// </summary>
        protected virtual void ProcessOnSIIFIntegrationItemAddedBoundArguments()
        {
        }
        
        /// <summary>
        /// Receives a nullable bool answer; null (for example when the query omits value) is stored
        /// as is and is not turned into false.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult OnLotteryQuestionAnswerChange(System.Nullable<bool> value)
        {
            // Stored before the storage check so that the Internal method or its override can read
            // it in either storage mode.
            this._onLotteryQuestionAnswerChangeValue = value;
            if (this.ModelStorageEnabled)
            {
                this.ProcessOnLotteryQuestionAnswerChangeBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.OnLotteryQuestionAnswerChange"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnLotteryQuestionAnswerChange"))
                {
                    newResult = this.OnLotteryQuestionAnswerChangeInternal();
                    this.ExecuteAfterActionMetaAction("OnLotteryQuestionAnswerChange");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.OnLotteryQuestionAnswerChange"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnLotteryQuestionAnswerChange");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view without reading the stored answer.
        /// </summary>
        protected virtual ActionResult OnLotteryQuestionAnswerChangeInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// As written, this hook does not apply the answer to the model.
        /// </summary>
        protected virtual void ProcessOnLotteryQuestionAnswerChangeBoundArguments()
        {
        }
        
        /// <summary>
        /// Takes a nullable party ID, a nullable award item result and a reply analysis identifier.
        /// Because the result is wrapped in Nullable, AwardItemResultDataContract must be a value
        /// type, and a missing value binds as null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult UpdateQualifiedParties(System.Nullable<long> partyID, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> value, string replyAnalysisIdentifier)
        {
            // All three arguments are kept in fields before the storage check, so every
            // overridable step after this point can read them.
            this._updateQualifiedPartiesPartyID = partyID;
            this._updateQualifiedPartiesValue = value;
            this._updateQualifiedPartiesReplyAnalysisIdentifier = replyAnalysisIdentifier;
            if (this.ModelStorageEnabled)
            {
                this.ProcessUpdateQualifiedPartiesBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.UpdateQualifiedParties"))
            {
                if (this.ExecuteBeforeActionMetaAction("UpdateQualifiedParties"))
                {
                    // Any change to the qualified parties has to happen in an override of this
                    // call; the default only re-renders.
                    newResult = this.UpdateQualifiedPartiesInternal();
                    this.ExecuteAfterActionMetaAction("UpdateQualifiedParties");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.UpdateQualifiedParties"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UpdateQualifiedParties");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view without reading the three stored arguments.
        /// </summary>
        protected virtual ActionResult UpdateQualifiedPartiesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// As written, this hook does not write the party, result or identifier into the model.
        /// </summary>
        protected virtual void ProcessUpdateQualifiedPartiesBoundArguments()
        {
        }
        
        /// <summary>
        /// Receives a nullable party ID; null is stored unchanged when the query omits partyID.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult UpdateLotteryDesqualifiedParties(System.Nullable<long> partyID)
        {
            // Stored before the storage check, following the same order as the other
            // argument-taking actions.
            this._updateLotteryDesqualifiedPartiesPartyID = partyID;
            if (this.ModelStorageEnabled)
            {
                this.ProcessUpdateLotteryDesqualifiedPartiesBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.UpdateLotteryDesqualifiedParties"))
            {
                if (this.ExecuteBeforeActionMetaAction("UpdateLotteryDesqualifiedParties"))
                {
                    newResult = this.UpdateLotteryDesqualifiedPartiesInternal();
                    this.ExecuteAfterActionMetaAction("UpdateLotteryDesqualifiedParties");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.UpdateLotteryDesqualifiedParties"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UpdateLotteryDesqualifiedParties");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view without reading the stored party ID.
        /// </summary>
        protected virtual ActionResult UpdateLotteryDesqualifiedPartiesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// As written, this hook leaves the model unchanged for this action.
        /// </summary>
        protected virtual void ProcessUpdateLotteryDesqualifiedPartiesBoundArguments()
        {
        }
        
        /// <summary>
        /// Resumes a document state change with the postback arguments supplied by the client,
        /// which are written into the model before the gates run.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult ContinueChangeDocState(string changeDocStatePostbackArguments)
        {
            // Kept in a field first so that the Process hook below can copy it into the model.
            this._continueChangeDocStateChangeDocStatePostbackArguments = changeDocStatePostbackArguments;
            if (this.ModelStorageEnabled)
            {
                // When storage is disabled this copy is skipped, so the model's
                // ChangeDocStatePostbackArguments keeps its previous value and only the field
                // holds the new one.
                this.ProcessContinueChangeDocStateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.ContinueChangeDocState"))
            {
                if (this.ExecuteBeforeActionMetaAction("ContinueChangeDocState"))
                {
                    newResult = this.ContinueChangeDocStateInternal();
                    this.ExecuteAfterActionMetaAction("ContinueChangeDocState");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.ContinueChangeDocState"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ContinueChangeDocState");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view; the postback arguments are already in the model
        /// for it or its override to use.
        /// </summary>
        protected virtual ActionResult ContinueChangeDocStateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Copies the stored string into Model.ChangeDocStatePostbackArguments.Value unchanged, so
        /// a missing query value becomes null in the model.
        /// </summary>
        protected virtual void ProcessContinueChangeDocStateBoundArguments()
        {
            this.Model.ChangeDocStatePostbackArguments.Value = this._continueChangeDocStateChangeDocStatePostbackArguments;
        }
        
        /// <summary>
        /// Takes no arguments, so the storage step is skipped; as shown, this action does not clear
        /// ChangeDocStatePostbackArguments.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult CancelChangeDocState()
        {
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.CancelChangeDocState"))
            {
                if (this.ExecuteBeforeActionMetaAction("CancelChangeDocState"))
                {
                    newResult = this.CancelChangeDocStateInternal();
                    this.ExecuteAfterActionMetaAction("CancelChangeDocState");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.CancelChangeDocState"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CancelChangeDocState");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view; any cancellation logic belongs in an override.
        /// </summary>
        protected virtual ActionResult CancelChangeDocStateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Takes no arguments and, by default, answers with the edit view rather than a file, so
        /// producing the PDF depends on an override of SelectionFlatTreePrintPDFInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult SelectionFlatTreePrintPDF()
        {
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.SelectionFlatTreePrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectionFlatTreePrintPDF"))
                {
                    newResult = this.SelectionFlatTreePrintPDFInternal();
                    this.ExecuteAfterActionMetaAction("SelectionFlatTreePrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.SelectionFlatTreePrintPDF"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectionFlatTreePrintPDF");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders ViewName with the current Model, using the same preparation
        /// steps as the other Internal methods.
        /// </summary>
        protected virtual ActionResult SelectionFlatTreePrintPDFInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Receives the column, sort direction and lot identifier as raw strings; nothing here
        /// validates them, so an empty or unknown column reaches the fields unchanged.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string lotIdentifier)
        {
            // All three strings are stored before the storage check, so an override of the
            // Internal method sees them even with model storage off.
            this._resultListOrderByColumnId = columnId;
            this._resultListOrderBySort = sort;
            this._resultListOrderByLotIdentifier = lotIdentifier;
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListOrderByBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.ResultListOrderBy"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListOrderBy"))
                {
                    newResult = this.ResultListOrderByInternal();
                    this.ExecuteAfterActionMetaAction("ResultListOrderBy");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.ResultListOrderBy"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListOrderBy");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body re-renders the edit view without applying the stored ordering.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// As written, this hook does not copy the column, sort or lot into the model.
        /// </summary>
        protected virtual void ProcessResultListOrderByBoundArguments()
        {
        }
        
        /// <summary>
        /// Takes no arguments and re-runs the full gated sequence, including credit recording, for
        /// a plain refresh.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult RefreshByCallBackAction()
        {
            ActionResult newResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.RefreshByCallBackAction"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshByCallBackAction"))
                {
                    newResult = this.RefreshByCallBackActionInternal();
                    this.ExecuteAfterActionMetaAction("RefreshByCallBackAction");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.RefreshByCallBackAction"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshByCallBackAction");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        newResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    newResult = this.View(this.ViewName, this.Model);
                }
            }
            return newResult;
        }
        
        /// <summary>
        /// Default body performs the refresh by preparing elements and view actions and rendering
        /// ViewName with the current Model.
        /// </summary>
        protected virtual ActionResult RefreshByCallBackActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
    }
}
