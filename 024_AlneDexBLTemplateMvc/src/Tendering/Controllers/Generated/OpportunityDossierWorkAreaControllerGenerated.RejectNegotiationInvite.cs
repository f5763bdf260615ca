/*
 * Serves the HTTP GET actions of the opportunity dossier work-area screen, and every action
 * follows the same order. It first stores any query arguments in fields and, when model storage is
 * on, runs an argument hook and refreshes the context URL. It then checks credits, runs the
 * before-meta-action, calls a virtual Internal method that rebuilds the screen and renders it,
 * runs the after-meta-action and records credit use on success. If either check fails, a message
 * is queued and, for non-AJAX requests only, the screen view is rendered again. InitModelInternal
 * fills the model from a tendering service call unless that call is switched off.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.BusinessItemLibrary.MVC.Models;
using System.Dynamic;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using System.Web;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Search;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<Models.OpportunityDossierWorkAreaModel> {

        /// <summary>
        /// GET-only entry point; the later actions repeat this exact sequence, so a change to the
        /// order here usually has to be made in every action of the class to keep them consistent.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RejectNegotiationInvite(string negotiationReplyUniqueIdentifier) {
            // The argument is stored before any check, so it is held for the whole request even
            // when the credit or meta-action check later fails; the hook and Internal overrides
            // read it from this field rather than from a parameter.
            this._rejectNegotiationInviteNegotiationReplyUniqueIdentifier = negotiationReplyUniqueIdentifier;
            // When ModelStorageEnabled is false the argument is still stored, but neither the
            // bound-arguments hook nor the context URL update runs for this request.
            if (this.ModelStorageEnabled) {
                this.ProcessRejectNegotiationInviteBoundArguments();
                // Runs after the hook, so any change the hook makes to the model or bound values
                // is in place before the current context URL is updated.
                this.UpdateCurrentContextUrl();
            }
            // Default result; an AJAX request that fails either check keeps this EmptyResult and
            // so receives an empty response, with only the queued message to show for it.
            ActionResult result = new EmptyResult();
            // The credit check key has no ScreenCode prefix, while the key recorded after success
            // below does, so the checked and the recorded keys differ by that prefix.
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.RejectNegotiationInvite")) {
                // A false result skips Internal and the after-meta-action entirely, and the
                // failure branch below takes over.
                if (ExecuteBeforeActionMetaAction("RejectNegotiationInvite")) {
                    result = RejectNegotiationInviteInternal();
                    // Runs whenever Internal returns normally, whatever the outcome; its return
                    // value is not examined, so it cannot change the result that is sent back.
                    ExecuteAfterActionMetaAction("RejectNegotiationInvite");
                    // Success only decides whether credit use is recorded; the result built by
                    // Internal is returned in both cases.
                    if (IsActionSuccesful()) {
                        // Example: a ScreenCode of "ABC" records under
                        // "ABC.OpportunityDossierWorkArea.RejectNegotiationInvite", with the area
                        // name and "BusinessLine" passed as the last two arguments.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.RejectNegotiationInvite", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    // Queues the before-action failure message under the action name so that the
                    // re-rendered screen, or the AJAX caller, can show it.
                    this.AddExecuteBeforeActionFailedMessage("RejectNegotiationInvite");
                    if (!Request.IsAjaxRequest()) {
						// Elements are rebuilt before rendering so the view has something to bind
						// to; unlike the Internal method, this branch does not call
						// InitializeViewActions.
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                // Same fallback as the meta-action failure: a message is queued and only non-AJAX
                // requests get the full view back.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // Single exit point: the value here is the Internal result, a re-rendered view, or the
            // initial EmptyResult.
            return result;
        }

        /// <summary>
        /// Default body shared by every action: rebuild elements, then view actions, then render
        /// ViewName with the current Model; subclasses override it to add the real behaviour, since
        /// this class is abstract.
        /// </summary>
        protected virtual ActionResult RejectNegotiationInviteInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, called only when ModelStorageEnabled is true and before the context URL
        /// update; overrides can act on the stored argument here.
        /// </summary>
        protected virtual void ProcessRejectNegotiationInviteBoundArguments() {
        }

        /// <summary>
        /// Same sequence as RejectNegotiationInvite, with prevCtxLbl as the single stored argument.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SendMessageToBuyerDossier(string prevCtxLbl) {
            // Stored before any check, so overrides of the hook or of
            // SendMessageToBuyerDossierInternal can read it even on failed requests.
            this._sendMessageToBuyerDossierPrevCtxLbl = prevCtxLbl;
            if (this.ModelStorageEnabled) {
                this.ProcessSendMessageToBuyerDossierBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Checked key is "OpportunityDossierWorkArea.SendMessageToBuyerDossier", without the
            // ScreenCode prefix that the recorded key uses.
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.SendMessageToBuyerDossier")) {
                if (ExecuteBeforeActionMetaAction("SendMessageToBuyerDossier")) {
                    // The result of the overridable Internal method is returned only when the
                    // before-meta-action succeeds.
                    result = SendMessageToBuyerDossierInternal();
                    ExecuteAfterActionMetaAction("SendMessageToBuyerDossier");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.SendMessageToBuyerDossier", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    // Failure message is keyed by the action name, which matches the string passed
                    // to the meta-action calls.
                    this.AddExecuteBeforeActionFailedMessage("SendMessageToBuyerDossier");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering used unless a subclass overrides it; both element and view-action
        /// initialization run before View.
        /// </summary>
        protected virtual ActionResult SendMessageToBuyerDossierInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the stored prevCtxLbl value; it runs only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessSendMessageToBuyerDossierBoundArguments() {
        }

        /// <summary>
        /// Takes no arguments, so there is no field to store and no hook; UpdateCurrentContextUrl
        /// is also never called here, even with model storage enabled.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BuyAccessToContractNotice() {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.BuyAccessToContractNotice")) {
                if (ExecuteBeforeActionMetaAction("BuyAccessToContractNotice")) {
                    result = BuyAccessToContractNoticeInternal();
                    ExecuteAfterActionMetaAction("BuyAccessToContractNotice");
                    if (IsActionSuccesful()) {
                        // Credit use is recorded only after the after-meta-action has run and
                        // IsActionSuccesful returns true.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.BuyAccessToContractNotice", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("BuyAccessToContractNotice");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default body; override it to give the action real behaviour beyond re-rendering the
        /// screen.
        /// </summary>
        protected virtual ActionResult BuyAccessToContractNoticeInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// No-argument action with the same credit, meta-action and re-render flow as
        /// BuyAccessToContractNotice, and no context URL update.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnTeamChanged() {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.OnTeamChanged")) {
                if (ExecuteBeforeActionMetaAction("OnTeamChanged")) {
                    result = OnTeamChangedInternal();
                    ExecuteAfterActionMetaAction("OnTeamChanged");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.OnTeamChanged", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("OnTeamChanged");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default body renders the screen unchanged after rebuilding elements and view actions.
        /// </summary>
        protected virtual ActionResult OnTeamChangedInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Despite its name, the default flow renders the same screen view; any navigation would
        /// have to come from an Internal override or from the meta-actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GoToManagement() {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.GoToManagement")) {
                if (ExecuteBeforeActionMetaAction("GoToManagement")) {
                    result = GoToManagementInternal();
                    ExecuteAfterActionMetaAction("GoToManagement");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.GoToManagement", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("GoToManagement");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default body; the returned result becomes the action result only when the
        /// before-meta-action passes.
        /// </summary>
        protected virtual ActionResult GoToManagementInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// No-argument action; the default flow re-renders the screen after rebuilding its
        /// elements.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshOpportunityDocuments() {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.RefreshOpportunityDocuments")) {
                if (ExecuteBeforeActionMetaAction("RefreshOpportunityDocuments")) {
                    result = RefreshOpportunityDocumentsInternal();
                    ExecuteAfterActionMetaAction("RefreshOpportunityDocuments");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.RefreshOpportunityDocuments", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("RefreshOpportunityDocuments");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default body; an override can return any ActionResult, which is passed through
        /// unchanged.
        /// </summary>
        protected virtual ActionResult RefreshOpportunityDocumentsInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Stores popupModelKey, then runs the same checked sequence; the hook runs before the
        /// credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult HandleShowInterestCallback(string popupModelKey) {
            // Kept in a field so the hook and HandleShowInterestCallbackInternal overrides can use
            // the key without taking parameters.
            this._handleShowInterestCallbackPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled) {
                this.ProcessHandleShowInterestCallbackBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.HandleShowInterestCallback")) {
                if (ExecuteBeforeActionMetaAction("HandleShowInterestCallback")) {
                    result = HandleShowInterestCallbackInternal();
                    ExecuteAfterActionMetaAction("HandleShowInterestCallback");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.HandleShowInterestCallback", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("HandleShowInterestCallback");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body ignores the stored popup key and simply renders the screen.
        /// </summary>
        protected virtual ActionResult HandleShowInterestCallbackInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the stored popup key; it runs only with model storage enabled.
        /// </summary>
        protected virtual void ProcessHandleShowInterestCallbackBoundArguments() {
        }

        /// <summary>
        /// The parameter is a nullable enum, so a request without that query value binds as null
        /// and null is what gets stored.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FilterMessageChange(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? messageType) {
            // A null value is stored as is; nothing here checks it or falls back to a default.
            this._filterMessageChangeMessageType = messageType;
            if (this.ModelStorageEnabled) {
                this.ProcessFilterMessageChangeBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.FilterMessageChange")) {
                if (ExecuteBeforeActionMetaAction("FilterMessageChange")) {
                    result = FilterMessageChangeInternal();
                    ExecuteAfterActionMetaAction("FilterMessageChange");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.FilterMessageChange", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("FilterMessageChange");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body does not apply the stored message type; filtering, if any, has to come from
        /// an override.
        /// </summary>
        protected virtual ActionResult FilterMessageChangeInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; an override can read the stored nullable message type here before the
        /// context URL update.
        /// </summary>
        protected virtual void ProcessFilterMessageChangeBoundArguments() {
        }

        /// <summary>
        /// Two-argument variant: both values are stored before the hook and before any check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FilterMessageSelectChange(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? messageType, string requestUniqueIdentifier) {
            // Both fields are assigned first, so the hook always sees the pair from the same
            // request.
            this._filterMessageSelectChangeMessageType = messageType;
            // A missing requestUniqueIdentifier binds as null and is stored unchanged.
            this._filterMessageSelectChangeRequestUniqueIdentifier = requestUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                this.ProcessFilterMessageSelectChangeBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.FilterMessageSelectChange")) {
                if (ExecuteBeforeActionMetaAction("FilterMessageSelectChange")) {
                    result = FilterMessageSelectChangeInternal();
                    ExecuteAfterActionMetaAction("FilterMessageSelectChange");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.FilterMessageSelectChange", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("FilterMessageSelectChange");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body renders the screen without using either stored value.
        /// </summary>
        protected virtual ActionResult FilterMessageSelectChangeInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook that runs only with model storage enabled; it is the first place both stored
        /// values are available together.
        /// </summary>
        protected virtual void ProcessFilterMessageSelectChangeBoundArguments() {
        }

        /// <summary>
        /// No-argument filter action; no context URL update takes place, unlike the argument-taking
        /// variant below it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FilterBiddersChange() {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.FilterBiddersChange")) {
                if (ExecuteBeforeActionMetaAction("FilterBiddersChange")) {
                    result = FilterBiddersChangeInternal();
                    ExecuteAfterActionMetaAction("FilterBiddersChange");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.FilterBiddersChange", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("FilterBiddersChange");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body; override it to apply the bidder filter before rendering.
        /// </summary>
        protected virtual ActionResult FilterBiddersChangeInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Stores contractNoticeUID and then follows the same checked sequence as the other
        /// argument-taking actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FilterBiddersSelectChange(string contractNoticeUID) {
            // Assigned before the model-storage test, so the value is kept even when storage is
            // disabled and the hook is skipped.
            this._filterBiddersSelectChangeContractNoticeUID = contractNoticeUID;
            if (this.ModelStorageEnabled) {
                this.ProcessFilterBiddersSelectChangeBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.FilterBiddersSelectChange")) {
                if (ExecuteBeforeActionMetaAction("FilterBiddersSelectChange")) {
                    result = FilterBiddersSelectChangeInternal();
                    ExecuteAfterActionMetaAction("FilterBiddersSelectChange");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.FilterBiddersSelectChange", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("FilterBiddersSelectChange");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body renders the screen without using the stored contract notice identifier.
        /// </summary>
        protected virtual ActionResult FilterBiddersSelectChangeInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the stored contract notice identifier; it runs before
        /// UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessFilterBiddersSelectChangeBoundArguments() {
        }

        /// <summary>
        /// No-argument action with the standard credit and meta-action checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RegisterToReply() {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.RegisterToReply")) {
                if (ExecuteBeforeActionMetaAction("RegisterToReply")) {
                    result = RegisterToReplyInternal();
                    ExecuteAfterActionMetaAction("RegisterToReply");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.RegisterToReply", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("RegisterToReply");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body; the registration behaviour itself, if any, lives in an override or in the
        /// meta-actions.
        /// </summary>
        protected virtual ActionResult RegisterToReplyInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// No-argument action; for AJAX requests that fail a check, the caller receives an empty
        /// response.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenShowRequestInterestPopUp() {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.OpenShowRequestInterestPopUp")) {
                if (ExecuteBeforeActionMetaAction("OpenShowRequestInterestPopUp")) {
                    result = OpenShowRequestInterestPopUpInternal();
                    ExecuteAfterActionMetaAction("OpenShowRequestInterestPopUp");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.OpenShowRequestInterestPopUp", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else  {
                    this.AddExecuteBeforeActionFailedMessage("OpenShowRequestInterestPopUp");
                    if (!Request.IsAjaxRequest()) {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else  {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body returns the full screen view, not a partial one, unless it is overridden.
        /// </summary>
        protected virtual ActionResult OpenShowRequestInterestPopUpInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds the model for this screen from a tendering service call; it replaces the base
        /// class's model initialization.
        /// </summary>
        protected override void InitModelInternal() {				
            // When AvoidCallingInitTransaction is true, nothing runs at all: the model is not
            // filled and CurrentPageName is not set.
            if (!this.AvoidCallingInitTransaction) {
                // Declared outside the using block so the response is still available after the
                // client is disposed.
                InitOpportunityDossierWorkAreaModelResponseMessage responseMessage = null;
                // The using block disposes the client as soon as the call returns, before
                // FillModel runs.
                using (TenderingServiceClient client = new TenderingServiceClient()) {
                    // The request is built from CurrentUserContext, so the service call carries
                    // the current user's context.
                    InitOpportunityDossierWorkAreaModelRequestMessage message = new InitOpportunityDossierWorkAreaModelRequestMessage(CurrentUserContext);
                    // Overridable step that adds screen-specific data to the request before it is
                    // sent; it must finish before the service call.
                    FillInitModelRequestMessage(message);
                    // If the call throws, the exception leaves the method after the client is
                    // disposed, and neither FillModel nor the page-name assignment runs.
                    responseMessage = client.InitOpportunityDossierWorkAreaModel(message);
                }
                // Copies the service response into the model outside the using block, working only
                // from the response object.
                FillModel(responseMessage);
				
				// Set after FillModel, so this label replaces any page name that FillModel put on
				// the model; it is looked up by ScreenCode with "Opportunity Dossier Work Area"
				// passed as the second argument, then wrapped in a StringValueWrapper.
				base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunity Dossier Work Area"));
            }
        }
    }
}
