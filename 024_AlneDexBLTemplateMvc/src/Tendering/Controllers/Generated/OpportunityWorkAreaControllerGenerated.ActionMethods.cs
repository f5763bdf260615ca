/*
 * Serves the POST actions of the opportunity work area screen and loads that screen's model
 * through the tendering service. Each action follows one sequence. It copies any posted arguments
 * into fields and, when model storage is on, runs a bound-argument hook and refreshes the context
 * URL. It then checks credits, runs the before meta action, calls a virtual Internal method for
 * the work, runs the after meta action, and credits the view only when the action reports success.
 * Every Internal method here only reinitializes the screen and re-renders the same view, so
 * derived controllers override them to add real behavior. InitModelInternal fills the model from a
 * service response unless the init transaction is to be skipped.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Screens;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.UI;
using System.Web;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Cache;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The controller of the OpportunityWorkArea screen
    /// </summary>
    public abstract partial class OpportunityWorkAreaControllerGenerated :
        ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
    {
        #region Action methods

        /// <summary>
        /// Controller action
        /// Manages the operation about create message
        /// </summary>
        /// <param name="messageBoxName">String argument</param>
        /// <returns>ActionResult result</returns>
        [OpportunityWorkAreaCreateMessageAuthorizationAttribute]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CreateMessage(string messageBoxName)
        {
            // The argument goes into a field because the bound-argument hook and the Internal
            // method take no parameters and can only read it from there. It is stored before the
            // model storage check, so it is set even when storage is off.
            _createMessageMessageBoxName = messageBoxName;
            // Only with model storage enabled do the hook and the context URL update run; without
            // it both are skipped, but the credit check and meta actions still run.
            if (ModelStorageEnabled)
            {
                // The hook runs before UpdateCurrentContextUrl, so any change it makes to the
                // model or the stored argument is already in place when the URL is refreshed.
                ProcessCreateMessageBoundArguments();
                // Runs after the hook and before the credit check, so the URL is refreshed even
                // when the action is later refused for lack of credits.
                UpdateCurrentContextUrl();
            }

            // Starts as an empty result. For Ajax requests on either failure path it is never
            // replaced, so the client gets an empty body while the failure message is still added.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "OpportunityWorkArea.CreateMessage", without the
            // screen code prefix that the crediting call below adds.
            if (HasCreditsToPerformAction("OpportunityWorkArea.CreateMessage"))
            {

                // A false return skips both the Internal call and the after meta action, so
                // neither runs for a refused action.
                if (ExecuteBeforeActionMetaAction("CreateMessage"))
                {
                    // The view returned here becomes the response on this path even if the action
                    // is later judged unsuccessful; only the crediting depends on success.
                    result = CreateMessageInternal();
                    // Runs after the Internal call whatever it returned, and before the success
                    // check, so anything it changes is seen by IsActionSuccesful.
                    ExecuteAfterActionMetaAction("CreateMessage");
                    // Crediting happens only after both the Internal work and the after meta
                    // action have completed.
                    if (IsActionSuccesful())
                    {
                        // The key joins screen code, screen name and action with dots; with a
                        // ScreenCode of "ABC" it reads "ABC.OpportunityWorkArea.CreateMessage",
                        // and the last two arguments are fixed literals.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "CreateMessage"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Records why the action did not run; what comes back to the browser then
                    // depends on whether the request is Ajax.
                    AddExecuteBeforeActionFailedMessage("CreateMessage");
                    // Ajax posts keep the empty result, so only full-page posts get the screen
                    // re-rendered.
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        // InitializeElements runs before View so the page has its elements, but
                        // InitializeViewActions is not called on this path, unlike in the Internal
                        // method.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Reached only when the credit check fails; no meta action or Internal call runs
                // and nothing is credited.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    // Same re-render as the before-action failure branch, for non-Ajax requests
                    // only.
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Holds the Internal result, a re-rendered view, or the untouched empty result for
            // Ajax failures.
            return result;
        }
		
        /// <summary>
        /// Internal service call for CreateMessage controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult CreateMessageInternal()
        {
            // The default body only re-renders the screen with the current model; a derived
            // controller overrides this to give CreateMessage real work.
            InitializeElements();
			
            // Comes after InitializeElements, the order every Internal method in this class uses.
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Process bound arguments for CreateMessage controller action
        /// </summary>
        protected virtual  void ProcessCreateMessageBoundArguments()
        {
            
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about send message to buyer's dossier
        /// </summary>
        /// <param name="prevCtxLbl">String argument</param>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SendMessageToBuyerDossier(string prevCtxLbl)
        {
            // Stored so the parameterless hook and Internal method can read the posted
            // previous-context label; a value missing from the post binds as null.
            _sendMessageToBuyerDossierPrevCtxLbl = prevCtxLbl;
            // Same storage gate as the other actions with arguments: hook and URL update run only
            // with model storage on.
            if (ModelStorageEnabled)
            {
                ProcessSendMessageToBuyerDossierBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Empty until one of the branches below replaces it.
            ActionResult result = new EmptyResult();
            // Credit key for this action is "OpportunityWorkArea.SendMessageToBuyerDossier".
            if (HasCreditsToPerformAction("OpportunityWorkArea.SendMessageToBuyerDossier"))
            {

                // A refusal here is reported by message rather than by exception, so the request
                // still completes.
                if (ExecuteBeforeActionMetaAction("SendMessageToBuyerDossier"))
                {
                    // The default Internal method sends nothing; it re-renders the screen, so any
                    // sending has to come from an override.
                    result = SendMessageToBuyerDossierInternal();
                    ExecuteAfterActionMetaAction("SendMessageToBuyerDossier");
                    // An unsuccessful result after the after meta action leaves the view as the
                    // response but skips the credit.
                    if (IsActionSuccesful())
                    {
                        // Credited under
                        // "{ScreenCode}.OpportunityWorkArea.SendMessageToBuyerDossier", the
                        // prefixed form of the checked key.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "SendMessageToBuyerDossier"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Failure message for the before meta action; a credit shortfall adds a
                    // different message in the outer else branch.
                    AddExecuteBeforeActionFailedMessage("SendMessageToBuyerDossier");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        // Re-renders with the current model for full-page posts only.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // No credits means no meta actions and no Internal call for this action.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // The empty result survives here only for Ajax requests on a failure path.
            return result;
        }
		
        /// <summary>
        /// Internal service call for SendMessageToBuyerDossier controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult SendMessageToBuyerDossierInternal()
        {
            // Default body: reinitialize the screen elements and view actions, then return the
            // same view.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Process bound arguments for SendMessageToBuyerDossier controller action
        /// </summary>
        protected virtual  void ProcessSendMessageToBuyerDossierBoundArguments()
        {
            
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about create reply
        /// </summary>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CreateReply()
        {

            // CreateReply takes no arguments, so it has no stored field, no bound-argument hook
            // and no context URL update; it goes straight to the credit check.
            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.CreateReply".
            if (HasCreditsToPerformAction("OpportunityWorkArea.CreateReply"))
            {

                // Only a true result from the before meta action lets the reply work run.
                if (ExecuteBeforeActionMetaAction("CreateReply"))
                {
                    // The default Internal method creates nothing and returns the screen view.
                    result = CreateReplyInternal();
                    ExecuteAfterActionMetaAction("CreateReply");
                    // Success is judged after the after meta action, so that step can still affect
                    // whether the reply is credited.
                    if (IsActionSuccesful())
                    {
                        // With a ScreenCode of "ABC" the credited key is
                        // "ABC.OpportunityWorkArea.CreateReply".
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "CreateReply"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Ajax callers get this message with an empty body; full-page callers get the
                    // view below.
                    AddExecuteBeforeActionFailedMessage("CreateReply");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Credit failure path: the reply work is never attempted.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Either the Internal view, a re-rendered view, or an empty result.
            return result;
        }
		
        /// <summary>
        /// Internal service call for CreateReply controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult CreateReplyInternal()
        {
            // Overriding point for CreateReply; by default only a re-render.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about redirect to contract notice
        /// </summary>
        /// <param name="docUniqueIdentifier">String argument</param>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RedirectToContractNotice(string docUniqueIdentifier)
        {
            // The posted document identifier is kept in a field for the parameterless hook and
            // Internal method; it can be null if not posted.
            _redirectToContractNoticeDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                // Any processing of the identifier belongs in this hook, which runs only with
                // model storage on.
                ProcessRedirectToContractNoticeBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Remains empty for Ajax requests that fail either check.
            ActionResult result = new EmptyResult();
            // Credit key "OpportunityWorkArea.RedirectToContractNotice" is checked before any meta
            // action.
            if (HasCreditsToPerformAction("OpportunityWorkArea.RedirectToContractNotice"))
            {

                if (ExecuteBeforeActionMetaAction("RedirectToContractNotice"))
                {
                    // The default Internal method returns the same view rather than a redirect
                    // result; a redirect needs an override.
                    result = RedirectToContractNoticeInternal();
                    ExecuteAfterActionMetaAction("RedirectToContractNotice");
                    // Crediting depends on success, not on which kind of result the Internal
                    // method returned.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "RedirectToContractNotice"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // On refusal no redirect is attempted; a full-page post re-renders the screen
                    // instead.
                    AddExecuteBeforeActionFailedMessage("RedirectToContractNotice");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Insufficient credits add the message here, and the screen is shown again only
                // for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returned as built by whichever branch ran.
            return result;
        }
		
        /// <summary>
        /// Internal service call for RedirectToContractNotice controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult RedirectToContractNoticeInternal()
        {
            // Re-renders the screen by default.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Process bound arguments for RedirectToContractNotice controller action
        /// </summary>
        protected virtual  void ProcessRedirectToContractNoticeBoundArguments()
        {
            
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about filter message change
        /// </summary>
        /// <param name="messageType">MessageTypeDataContract? argument</param>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FilterMessageChange(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? messageType)
        {
            // A nullable enum; model binding gives null when no message type is posted, and that
            // null is stored as is.
            _filterMessageChangeMessageType = messageType;
            if (ModelStorageEnabled)
            {
                // The hook sees the stored message type, including a null one.
                ProcessFilterMessageChangeBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Empty unless a branch below replaces it.
            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.FilterMessageChange".
            if (HasCreditsToPerformAction("OpportunityWorkArea.FilterMessageChange"))
            {

                if (ExecuteBeforeActionMetaAction("FilterMessageChange"))
                {
                    // No filtering happens in the default Internal method; it re-renders the
                    // current model.
                    result = FilterMessageChangeInternal();
                    ExecuteAfterActionMetaAction("FilterMessageChange");
                    if (IsActionSuccesful())
                    {
                        // Credited as "{ScreenCode}.OpportunityWorkArea.FilterMessageChange" when
                        // the action reports success.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "FilterMessageChange"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Failure message for the before meta action; the filter is not applied.
                    AddExecuteBeforeActionFailedMessage("FilterMessageChange");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // The credit failure path reports and, for full-page posts, re-renders.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Ajax failures end with the empty result.
            return result;
        }
		
        /// <summary>
        /// Internal service call for FilterMessageChange controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult FilterMessageChangeInternal()
        {
            // Overriding point for applying the message filter.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Process bound arguments for FilterMessageChange controller action
        /// </summary>
        protected virtual  void ProcessFilterMessageChangeBoundArguments()
        {
            
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about filter message select change
        /// </summary>
        /// <param name="messageType">MessageTypeDataContract? argument</param>
        /// <param name="requestUniqueIdentifier">String argument</param>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FilterMessageSelectChange(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? messageType, string requestUniqueIdentifier)
        {
            // Both posted values are stored before the storage check, in this order, so the hook
            // and Internal method see both together.
            _filterMessageSelectChangeMessageType = messageType;
            _filterMessageSelectChangeRequestUniqueIdentifier = requestUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                // Runs only with model storage on and sees both stored arguments.
                ProcessFilterMessageSelectChangeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.FilterMessageSelectChange".
            if (HasCreditsToPerformAction("OpportunityWorkArea.FilterMessageSelectChange"))
            {

                if (ExecuteBeforeActionMetaAction("FilterMessageSelectChange"))
                {
                    // The default Internal method ignores both stored values and returns the view.
                    result = FilterMessageSelectChangeInternal();
                    ExecuteAfterActionMetaAction("FilterMessageSelectChange");
                    if (IsActionSuccesful())
                    {
                        // With ScreenCode "ABC" this credits
                        // "ABC.OpportunityWorkArea.FilterMessageSelectChange".
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "FilterMessageSelectChange"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Refused by the before meta action: message added, Internal skipped.
                    AddExecuteBeforeActionFailedMessage("FilterMessageSelectChange");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Insufficient credits: message added, Internal skipped.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returned as set by whichever branch ran.
            return result;
        }
		
        /// <summary>
        /// Internal service call for FilterMessageSelectChange controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult FilterMessageSelectChangeInternal()
        {
            // Overriding point; by default a plain re-render.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Process bound arguments for FilterMessageSelectChange controller action
        /// </summary>
        protected virtual  void ProcessFilterMessageSelectChangeBoundArguments()
        {
            
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about filter bidders change
        /// </summary>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FilterBiddersChange()
        {

            // FilterBiddersChange posts no arguments, so it skips the field, hook and context URL
            // steps.
            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.FilterBiddersChange".
            if (HasCreditsToPerformAction("OpportunityWorkArea.FilterBiddersChange"))
            {

                if (ExecuteBeforeActionMetaAction("FilterBiddersChange"))
                {
                    // Default behavior only re-renders; no bidder filtering is done here.
                    result = FilterBiddersChangeInternal();
                    ExecuteAfterActionMetaAction("FilterBiddersChange");
                    if (IsActionSuccesful())
                    {
                        // Credited as "{ScreenCode}.OpportunityWorkArea.FilterBiddersChange".
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "FilterBiddersChange"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Ajax requests get only the message and an empty body.
                    AddExecuteBeforeActionFailedMessage("FilterBiddersChange");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Credit shortfall path, with the same Ajax split as the branch above.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returns whichever result the branch set.
            return result;
        }
		
        /// <summary>
        /// Internal service call for FilterBiddersChange controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult FilterBiddersChangeInternal()
        {
            // Overriding point for the bidder filter.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about filter bidders select change
        /// </summary>
        /// <param name="contractNoticeUID">String argument</param>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FilterBiddersSelectChange(string contractNoticeUID)
        {
            // The posted contract notice identifier is stored for the parameterless hook and
            // Internal method; null if absent.
            _filterBiddersSelectChangeContractNoticeUID = contractNoticeUID;
            if (ModelStorageEnabled)
            {
                // Hook for acting on the stored identifier, reached only with model storage on.
                ProcessFilterBiddersSelectChangeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.FilterBiddersSelectChange".
            if (HasCreditsToPerformAction("OpportunityWorkArea.FilterBiddersSelectChange"))
            {

                if (ExecuteBeforeActionMetaAction("FilterBiddersSelectChange"))
                {
                    // The default Internal method does not use the stored identifier.
                    result = FilterBiddersSelectChangeInternal();
                    ExecuteAfterActionMetaAction("FilterBiddersSelectChange");
                    if (IsActionSuccesful())
                    {
                        // Credited with the screen code prefix in front of the checked key.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "FilterBiddersSelectChange"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Message for a refused before meta action; no filtering attempted.
                    AddExecuteBeforeActionFailedMessage("FilterBiddersSelectChange");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Message for insufficient credits; no filtering attempted.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returns the built result.
            return result;
        }
		
        /// <summary>
        /// Internal service call for FilterBiddersSelectChange controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult FilterBiddersSelectChangeInternal()
        {
            // Overriding point; re-renders by default.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Process bound arguments for FilterBiddersSelectChange controller action
        /// </summary>
        protected virtual  void ProcessFilterBiddersSelectChangeBoundArguments()
        {
            
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about register to reply
        /// </summary>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RegisterToReply()
        {

            // RegisterToReply takes no arguments and goes straight to the credit check.
            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.RegisterToReply".
            if (HasCreditsToPerformAction("OpportunityWorkArea.RegisterToReply"))
            {

                if (ExecuteBeforeActionMetaAction("RegisterToReply"))
                {
                    // No registration happens in the default Internal method; it returns the
                    // screen view.
                    result = RegisterToReplyInternal();
                    ExecuteAfterActionMetaAction("RegisterToReply");
                    if (IsActionSuccesful())
                    {
                        // Credited as "{ScreenCode}.OpportunityWorkArea.RegisterToReply" on
                        // success.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "RegisterToReply"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Refusal by the before meta action leaves registration unattempted.
                    AddExecuteBeforeActionFailedMessage("RegisterToReply");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Credit shortfall leaves registration unattempted.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returns whatever the branch set.
            return result;
        }
		
        /// <summary>
        /// Internal service call for RegisterToReply controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult RegisterToReplyInternal()
        {
            // Overriding point for the registration work.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about buy access to contract notice
        /// </summary>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BuyAccessToContractNotice()
        {

            // BuyAccessToContractNotice takes no arguments; its flow starts with the credit check.
            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.BuyAccessToContractNotice" before any purchase
            // step could run.
            if (HasCreditsToPerformAction("OpportunityWorkArea.BuyAccessToContractNotice"))
            {

                if (ExecuteBeforeActionMetaAction("BuyAccessToContractNotice"))
                {
                    // The default Internal method performs no purchase and re-renders the screen.
                    result = BuyAccessToContractNoticeInternal();
                    ExecuteAfterActionMetaAction("BuyAccessToContractNotice");
                    // The view credit below is recorded only after the action reports success.
                    if (IsActionSuccesful())
                    {
                        // With ScreenCode "ABC" this credits
                        // "ABC.OpportunityWorkArea.BuyAccessToContractNotice".
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "BuyAccessToContractNotice"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Refused purchases are reported here and the view is re-rendered for
                    // full-page posts.
                    AddExecuteBeforeActionFailedMessage("BuyAccessToContractNotice");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Insufficient credits are reported here with the same Ajax split.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returns the built result.
            return result;
        }
		
        /// <summary>
        /// Internal service call for BuyAccessToContractNotice controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult BuyAccessToContractNoticeInternal()
        {
            // Overriding point for the purchase work.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about contract notice link visibility
        /// </summary>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ContractNoticeLinkVisibility()
        {

            // ContractNoticeLinkVisibility takes no arguments and is gated by credits like the
            // rest.
            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.ContractNoticeLinkVisibility".
            if (HasCreditsToPerformAction("OpportunityWorkArea.ContractNoticeLinkVisibility"))
            {

                if (ExecuteBeforeActionMetaAction("ContractNoticeLinkVisibility"))
                {
                    // The default Internal method changes no link state; it re-renders the view.
                    result = ContractNoticeLinkVisibilityInternal();
                    ExecuteAfterActionMetaAction("ContractNoticeLinkVisibility");
                    if (IsActionSuccesful())
                    {
                        // Credited with the screen code prefix on success.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "ContractNoticeLinkVisibility"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Before meta action refusal: message, then re-render for non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("ContractNoticeLinkVisibility");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Credit shortfall: message, then re-render for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returns the built result.
            return result;
        }
		
        /// <summary>
        /// Internal service call for ContractNoticeLinkVisibility controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult ContractNoticeLinkVisibilityInternal()
        {
            // Overriding point; re-renders by default.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about open show request interested pop up
        /// </summary>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OpenShowRequestInterestedPopUp()
        {

            // OpenShowRequestInterestedPopUp takes no arguments; it is credit-checked and
            // meta-action-gated like the other actions.
            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.OpenShowRequestInterestedPopUp".
            if (HasCreditsToPerformAction("OpportunityWorkArea.OpenShowRequestInterestedPopUp"))
            {

                if (ExecuteBeforeActionMetaAction("OpenShowRequestInterestedPopUp"))
                {
                    // The default Internal method opens no pop-up; it returns the full screen
                    // view.
                    result = OpenShowRequestInterestedPopUpInternal();
                    ExecuteAfterActionMetaAction("OpenShowRequestInterestedPopUp");
                    if (IsActionSuccesful())
                    {
                        // Credited as
                        // "{ScreenCode}.OpportunityWorkArea.OpenShowRequestInterestedPopUp".
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "OpenShowRequestInterestedPopUp"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // An Ajax request refused here gets an empty body.
                    AddExecuteBeforeActionFailedMessage("OpenShowRequestInterestedPopUp");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // An Ajax request without credits also gets an empty body.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returns the built result.
            return result;
        }
		
        /// <summary>
        /// Internal service call for OpenShowRequestInterestedPopUp controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult OpenShowRequestInterestedPopUpInternal()
        {
            // Overriding point for showing the pop-up.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Controller action
        /// Manages the operation about open show request not interested pop up
        /// </summary>
        /// <returns>ActionResult result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OpenShowRequestNotInterestedPopUp()
        {

            // Same flow as the interested pop-up action, under its own action name.
            ActionResult result = new EmptyResult();
            // Checked under "OpportunityWorkArea.OpenShowRequestNotInterestedPopUp".
            if (HasCreditsToPerformAction("OpportunityWorkArea.OpenShowRequestNotInterestedPopUp"))
            {

                if (ExecuteBeforeActionMetaAction("OpenShowRequestNotInterestedPopUp"))
                {
                    // Default Internal method: re-render only.
                    result = OpenShowRequestNotInterestedPopUpInternal();
                    ExecuteAfterActionMetaAction("OpenShowRequestNotInterestedPopUp");
                    if (IsActionSuccesful())
                    {
                        // Credited with the screen code prefix on success.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Format("{0}.{1}.{2}", ScreenCode, "OpportunityWorkArea",
                                "OpenShowRequestNotInterestedPopUp"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // Refusal message; the pop-up work is skipped.
                    AddExecuteBeforeActionFailedMessage("OpenShowRequestNotInterestedPopUp");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Credit shortfall message; the pop-up work is skipped.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }

            }

            // Returns the built result.
            return result;
        }
		
        /// <summary>
        /// Internal service call for OpenShowRequestNotInterestedPopUp controller action
        /// </summary>
        /// <returns>ActionResult result</returns>
        protected virtual ActionResult OpenShowRequestNotInterestedPopUpInternal()
        {
            // Overriding point for showing the pop-up.
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing happens here: no service call, no
            // FillModel, and the page name is left as it was.
            if (!AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response is still reachable after the
                // client is disposed.
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaModelResponseMessage response = null;
                // The using block disposes the service client once the call returns or throws; an
                // exception skips FillModel and the page name step.
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request is built from the current user context before anything else is
                    // added to it.
                    var request =
                        new AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaModelRequestMessage(
                            CurrentUserContext);
                    // FillInitModelRequestMessage receives the request before it is sent, so
                    // anything it sets is part of the call.
                    FillInitModelRequestMessage(request);
                    // The single service call of this method; its response is the only input
                    // FillModel gets.
                    response = client.InitOpportunityWorkAreaModel(request);
                }

                // Runs after the client is disposed and works only from the returned response.
                FillModel(response);
                // Set after FillModel, so the page name stands even if FillModel also sets one. It
                // takes the screen code and the literal "Opportunity Work Area", and the returned
                // label is wrapped in a StringValueWrapper.
                Model.CurrentPageName =
                    new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunity Work Area"));
            }
        }

        #endregion
    }
}
