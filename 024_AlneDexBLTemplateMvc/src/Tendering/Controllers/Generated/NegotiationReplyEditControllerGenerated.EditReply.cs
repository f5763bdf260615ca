/*
 * Serves a negotiation reply edit screen through two GET actions that share one gate: a credit
 * check, then a before-action meta action, then an overridable internal method, then an
 * after-action meta action, and credit is recorded only when the action succeeded. If a gate
 * fails, a message is added; a normal request re-renders the view, and an AJAX request gets an
 * empty result. OnDocumentsSigned first stores its popup key in a field and, when model storage is
 * on, processes bound arguments and updates the context URL. InitModelInternal fills the model
 * from the tendering service unless AvoidCallingInitTransaction is set.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using System.Web.Mvc;
using AlneDex.ReferenceData.Entities;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.Extension;
using Fenlalio.CommonLibrary.MvcLib.SystemSettings;
using Fenlalio.CommonLibrary.MvcLib.BusinessObjects;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated controller base class for NegotiationReplyEditController controller.
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {
        #region Action methods

        /// <summary>
        /// Handles the HTTP Get operation for the EditReply action of the NegotiationReplyEdit controller.
        /// </summary>
        [NegotiationReplyEditEditReplyAuthorization]
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult EditReply()
        {            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // When this check fails, neither meta action nor EditReplyInternal runs.
            if(HasCreditsToPerformAction("NegotiationReplyEdit.EditReply"))
            {
                // A false result here skips the internal method and the after-action meta action.
                if (ExecuteBeforeActionMetaAction("EditReply"))	
                {
                    // Unless a subclass overrides EditReplyInternal, this returns an empty result.
                    result = EditReplyInternal();
                    // Runs whenever the internal method ran, before the success check that decides
                    // crediting.
                    ExecuteAfterActionMetaAction("EditReply");
                    if (IsActionSuccesful())
                    {
                        // The credit key is prefixed with ScreenCode; a ScreenCode of "S1" gives
                        // "S1.NegotiationReplyEdit.EditReply".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationReplyEdit.EditReply", "NegotiationReplyEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EditReply");

                    // An AJAX caller receives only the added message with the empty result, while
                    // a full request re-renders the current view.
                    if(!Request.IsAjaxRequest())
                    {
                        // Elements are set up before the view is built so the re-rendered page has
                        // them.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Handles the internal processing of the EditReply action.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult EditReplyInternal()
        {
            // Default body, meant to be overridden.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Handles the HTTP Get operation for the OnDocumentsSigned action of the NegotiationReplyEdit controller.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult OnDocumentsSigned(string popupModelKey)
        {            _onDocumentsSignedPopupModelKey = popupModelKey;
            // The popup key above is stored whether or not model storage is on; only this block
            // depends on it.
            if (this.ModelStorageEnabled)
            {
                ProcessOnDocumentsSignedBoundArguments();

				// must be performed because of the action throwing a redirects
				UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Same gate as EditReply, with credit keys for OnDocumentsSigned.
            if(HasCreditsToPerformAction("NegotiationReplyEdit.OnDocumentsSigned"))
            {
                if (ExecuteBeforeActionMetaAction("OnDocumentsSigned"))	
                {
                    result = OnDocumentsSignedInternal();
                    ExecuteAfterActionMetaAction("OnDocumentsSigned");
                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only after a successful action, under a
                        // ScreenCode-prefixed key.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationReplyEdit.OnDocumentsSigned", "NegotiationReplyEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // AJAX callers get the empty result; full requests re-render the view.
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Handles the internal processing of the OnDocumentsSigned action.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult OnDocumentsSignedInternal()
        {
            // Default handling rebuilds elements and view actions and renders the current model.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion

        #region Bound arguments processing

        /// <summary>
        /// Processes bound arguments for the OnDocumentsSigned action.
        /// </summary>
        protected virtual void ProcessOnDocumentsSignedBoundArguments()
        {
        }

        #endregion

        #region Model init

        /// <summary>
        /// Handles the model initialization operation.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When set, no service call is made and the model is left as it is.
            if(!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitNegotiationReplyEditModelResponseMessage result = null;
                // The using block disposes the client once the call returns or throws.
                using(TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitNegotiationReplyEditModelRequestMessage requestMessage = new InitNegotiationReplyEditModelRequestMessage(CurrentUserContext);
                    // Lets the request be filled in before it is sent.
                    FillInitModelRequestMessage(requestMessage);
                    result = client.InitNegotiationReplyEditModel(requestMessage);
                }
                // The response is applied after the client has been disposed.
                FillModel(result);
                // The page name comes from the screen label lookup for ScreenCode with the text
                // "Negotiation Reply".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Negotiation Reply"));
            }
        }

        #endregion
    }
}
