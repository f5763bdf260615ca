/*
 * Handles the HTTP actions of the procedure reply editing screen. Most actions follow one
 * pipeline: keep the bound arguments on the controller, run the bound-argument hook and refresh
 * the context URL when model storage is on, then check credits, run the before meta-action, the
 * virtual Internal step and the after meta-action, and charge a view credit only when the action
 * reports success. If the credit check or the before check fails, a message is added. Non-Ajax
 * requests then get the current view rendered again from Model, and Ajax requests get an empty
 * result. The import-state poll and the two grid sort actions skip the credit and meta-action
 * checks.
 */
using System;
using System.Web;
using System.Security;
using System.Web.Mvc;
using System.Web.Security;
using System.ServiceModel;
using System.Linq.Expressions;
using System.Security.Claims;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.UI;
using System.Resources;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormObjects;
using AlneDex.Archive.Client.Models;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Views;
using AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.DataSheetManager.ViewElements;
using AlneDex.DataSheetManager.Models;

/*
** Generated. DOT NOT CHANGE
*/

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region ProcedureReplyEditControllerGenerated class

    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        #region RefreshQuestionnaireAndEnvelopes action

        /// <summary>
        /// This action takes no arguments, so it has no bound-argument hook and never calls
        /// UpdateCurrentContextUrl. The request goes straight to the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshQuestionnaireAndEnvelopes()
        {
            // The result starts as an empty result. A refused Ajax request returns it unchanged,
            // so no HTML is sent back on that path.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare "ProcedureReplyEdit.<action>" key. The credit charged
            // on success below uses the same key with ScreenCode and a dot in front.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.RefreshQuestionnaireAndEnvelopes"))
            {
                // A false return from the before meta-action skips the Internal step and the after
                // meta-action. Nothing is charged in that case.
                if(ExecuteBeforeActionMetaAction("RefreshQuestionnaireAndEnvelopes"))
                {
                    // The Internal step alone decides the successful result. An override that
                    // returns a redirect or partial result is passed back unchanged.
                    result = RefreshQuestionnaireAndEnvelopesInternal();
                    // The after meta-action is called only for its effects. The result is not
                    // reassigned after this line.
                    ExecuteAfterActionMetaAction("RefreshQuestionnaireAndEnvelopes");
                    // IsActionSuccesful is checked only after both meta-actions have run, so the
                    // after step can still affect whether a credit is charged. For example, with
                    // ScreenCode "S1" the charged key is
                    // "S1.ProcedureReplyEdit.RefreshQuestionnaireAndEnvelopes".
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.RefreshQuestionnaireAndEnvelopes", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    // The failure message is added for both Ajax and full-page requests. Only the
                    // re-render that follows depends on the request type.
                    AddExecuteBeforeActionFailedMessage("RefreshQuestionnaireAndEnvelopes");
                    // An Ajax caller falls through with the initial empty result, so it gets no
                    // view for a refused action.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before View so the page rendered again from the
                        // unchanged Model has its view elements. InitializeViewActions is not
                        // called on this refusal path, unlike in the Internal step.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This branch runs when the credit check fails. Neither meta-action nor the
                // Internal step runs, and no credit is charged.
                AddCreditsInsufficientMessage();
                // The Ajax test is the same as on the before-check failure, so both refusal paths
                // look the same to a caller.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // The returned value is the Internal result, the view rendered again, or the initial
            // empty result for a refused Ajax request.
            return result;
        }

        /// <summary>
        /// By default this step builds the elements, then the view actions, then renders ViewName
        /// with Model. An override must return a result, because the public action passes it
        /// straight back.
        /// </summary>
        protected virtual ActionResult RefreshQuestionnaireAndEnvelopesInternal()
        {
            InitializeElements();
            
            // Unlike the refusal paths, the successful default path also builds the view actions
            // before rendering.
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region ReplyToLot action

        /// <summary>
        /// The lot identifier comes from MVC model binding on a GET request. If it is absent it
        /// binds to null and is kept as null.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ReplyToLot(string lotIdentifier)
        {
            // The argument is stored before any check runs. The field is set even when the credit
            // or before check later refuses the action.
            _replyToLotLotIdentifier = lotIdentifier;
            // With model storage off, both the hook and the context URL update are skipped, but
            // the field above is still assigned.
            if (this.ModelStorageEnabled)
            {
                // The hook runs before the credit check. Whatever it does to the model stays in
                // place even if the action is then refused.
                ProcessReplyToLotBoundArguments();
                // The context URL is updated only after the hook has run, so it follows any change
                // the hook made.
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // From here the steps are the same as in RefreshQuestionnaireAndEnvelopes, with
            // "ReplyToLot" as the action name in every string.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.ReplyToLot"))
            {
                if(ExecuteBeforeActionMetaAction("ReplyToLot"))
                {
                    result = ReplyToLotInternal();
                    ExecuteAfterActionMetaAction("ReplyToLot");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.ReplyToLot", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ReplyToLot");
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
        /// The default step has the same body as the other Internal steps. Any lot-specific
        /// behaviour has to come from an override.
        /// </summary>
        protected virtual ActionResult ReplyToLotInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default. Without an override, the stored lot identifier has no effect on the
        /// model in this code.
        /// </summary>
        protected virtual void ProcessReplyToLotBoundArguments()
        {
        }

        #endregion
        #region OnReplyingAuthorityChanged action

        /// <summary>
        /// This GET callback receives a popup model key and checks and charges credits under the
        /// OnReplyingAuthorityChanged name.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnReplyingAuthorityChanged(string popupModelKey)
        {
            // The key is kept on the instance before the hook and the checks, like the other bound
            // arguments.
            _onReplyingAuthorityChangedPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                // The hook runs only when model storage is enabled. Otherwise the stored key is
                // available only to the Internal step.
                ProcessOnReplyingAuthorityChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.OnReplyingAuthorityChanged"))
            {
                if(ExecuteBeforeActionMetaAction("OnReplyingAuthorityChanged"))
                {
                    result = OnReplyingAuthorityChangedInternal();
                    ExecuteAfterActionMetaAction("OnReplyingAuthorityChanged");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.OnReplyingAuthorityChanged", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnReplyingAuthorityChanged");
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
        /// The default step renders the current view again. It does not read the stored popup key.
        /// </summary>
        protected virtual ActionResult OnReplyingAuthorityChangedInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook does nothing unless it is overridden.
        /// </summary>
        protected virtual void ProcessOnReplyingAuthorityChangedBoundArguments()
        {
        }

        #endregion
        #region OnReplyingAuthorityChangedForNonExternal action

        /// <summary>
        /// This is a separate action from OnReplyingAuthorityChanged. Credits and meta-actions are
        /// checked and charged under the "OnReplyingAuthorityChangedForNonExternal" name, even
        /// though the argument and the pipeline are the same.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnReplyingAuthorityChangedForNonExternal(string popupModelKey)
        {
            // The key goes into its own field, separate from the one OnReplyingAuthorityChanged
            // uses.
            _onReplyingAuthorityChangedForNonExternalPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                ProcessOnReplyingAuthorityChangedForNonExternalBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.OnReplyingAuthorityChangedForNonExternal"))
            {
                if(ExecuteBeforeActionMetaAction("OnReplyingAuthorityChangedForNonExternal"))
                {
                    result = OnReplyingAuthorityChangedForNonExternalInternal();
                    ExecuteAfterActionMetaAction("OnReplyingAuthorityChangedForNonExternal");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.OnReplyingAuthorityChangedForNonExternal", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnReplyingAuthorityChangedForNonExternal");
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
        /// The default body is the same as in OnReplyingAuthorityChangedInternal. Any difference
        /// between the two actions has to come from overrides.
        /// </summary>
        protected virtual ActionResult OnReplyingAuthorityChangedForNonExternalInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook does nothing unless it is overridden.
        /// </summary>
        protected virtual void ProcessOnReplyingAuthorityChangedForNonExternalBoundArguments()
        {
        }

        #endregion
        #region BackToWorkArea action

        /// <summary>
        /// This GET action takes a model key. The default Internal step renders the current view
        /// and does not redirect.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult BackToWorkArea(string modelKey)
        {
            // The model key is stored before the model-storage check, so it is kept even when
            // storage is off.
            _backToWorkAreaModelKey = modelKey;
            if (this.ModelStorageEnabled)
            {
                ProcessBackToWorkAreaBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.BackToWorkArea"))
            {
                if(ExecuteBeforeActionMetaAction("BackToWorkArea"))
                {
                    result = BackToWorkAreaInternal();
                    ExecuteAfterActionMetaAction("BackToWorkArea");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.BackToWorkArea", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("BackToWorkArea");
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
        /// The default step has no navigation. Returning to another area needs an override or a
        /// meta-action that changes the result.
        /// </summary>
        protected virtual ActionResult BackToWorkAreaInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook does nothing unless it is overridden.
        /// </summary>
        protected virtual void ProcessBackToWorkAreaBoundArguments()
        {
        }

        #endregion
        #region RemoveCompanies action

        /// <summary>
        /// This action takes a POST and receives the grid's selection string instead of a model
        /// key.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult RemoveCompanies(string grdRideAuthorizationsGridSelection)
        {
            // The selection is applied to the model only when model storage is enabled. Otherwise
            // RemoveCompaniesInternal sees SelectedCompanies untouched by this request.
            if (this.ModelStorageEnabled)
            {
                // Unlike the other hooks, this one receives its argument directly rather than
                // through a field.
                ProcessRemoveCompaniesSelectionArguments(grdRideAuthorizationsGridSelection);
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.RemoveCompanies"))
            {
                if(ExecuteBeforeActionMetaAction("RemoveCompanies"))
                {
                    // At this point SelectedCompanies already holds the parsed selection, so the
                    // Internal step can act on it.
                    result = RemoveCompaniesInternal();
                    ExecuteAfterActionMetaAction("RemoveCompanies");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.RemoveCompanies", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveCompanies");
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
        /// The default step only renders the view again and removes nothing. Removal of the
        /// selected companies has to come from an override.
        /// </summary>
        protected virtual ActionResult RemoveCompaniesInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRemoveCompaniesSelectionArguments(string grdRideAuthorizationsGridSelection)
        {
            // The posted string is parsed by ParseGridSelection and passed to
            // SetValueFromSelectionList on SelectedCompanies. This happens before the credit
            // check, so a refused request still leaves the parsed selection on the model.
            Model.SelectedCompanies.SetValueFromSelectionList(ParseGridSelection(grdRideAuthorizationsGridSelection));
        }

        #endregion
        #region OnEnvelopeChange action

        /// <summary>
        /// This action takes a reply-envelope model key and otherwise runs the standard pipeline
        /// under the "OnEnvelopeChange" name.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnEnvelopeChange(string replyEnvelopeModelKey)
        {
            // The key is stored before the model-storage check, so it is available whether or not
            // the hook runs.
            _onEnvelopeChangeReplyEnvelopeModelKey = replyEnvelopeModelKey;
            if (this.ModelStorageEnabled)
            {
                ProcessOnEnvelopeChangeBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.OnEnvelopeChange"))
            {
                if(ExecuteBeforeActionMetaAction("OnEnvelopeChange"))
                {
                    result = OnEnvelopeChangeInternal();
                    ExecuteAfterActionMetaAction("OnEnvelopeChange");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.OnEnvelopeChange", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnEnvelopeChange");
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
        /// The default body does not use the stored envelope key.
        /// </summary>
        protected virtual ActionResult OnEnvelopeChangeInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook does nothing unless it is overridden.
        /// </summary>
        protected virtual void ProcessOnEnvelopeChangeBoundArguments()
        {
        }

        #endregion
        #region EditReply action

        /// <summary>
        /// Besides the GET restriction, this action carries the
        /// ProcedureReplyEditEditReplyAuthorization attribute.
        /// </summary>
        [ProcedureReplyEditEditReplyAuthorization()]
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult EditReply()
        {
            // This action takes no arguments, so there is no hook and no context URL update.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.EditReply"))
            {
                if(ExecuteBeforeActionMetaAction("EditReply"))
                {
                    result = EditReplyInternal();
                    ExecuteAfterActionMetaAction("EditReply");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.EditReply", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EditReply");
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
        /// Returns an empty result by default. A successful EditReply without an override renders
        /// nothing, unlike the refusal paths, which render the view again for full-page requests.
        /// </summary>
        protected virtual ActionResult EditReplyInternal()
        {
            return new EmptyResult();
        }

        #endregion
        #region OnDocumentsSigned action

        /// <summary>
        /// This GET callback takes a popup model key and checks and charges credits under the
        /// "OnDocumentsSigned" name.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnDocumentsSigned(string popupModelKey)
        {
            // The key is kept on the instance before the hook and the checks.
            _onDocumentsSignedPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                ProcessOnDocumentsSignedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.OnDocumentsSigned"))
            {
                if(ExecuteBeforeActionMetaAction("OnDocumentsSigned"))
                {
                    result = OnDocumentsSignedInternal();
                    ExecuteAfterActionMetaAction("OnDocumentsSigned");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.OnDocumentsSigned", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");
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
        /// The default step renders the current view again. It does not read the stored popup key.
        /// </summary>
        protected virtual ActionResult OnDocumentsSignedInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook does nothing unless it is overridden.
        /// </summary>
        protected virtual void ProcessOnDocumentsSignedBoundArguments()
        {
        }

        #endregion
        #region RedirectToAmendment action

        /// <summary>
        /// This GET action takes a document identifier and the previous context's URL and label.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToAmendment(string docUniqueIdentifier, string prevCtxUrl, string prevCtxLbl)
        {
            // All three arguments are stored before the hook runs, so an override of the hook sees
            // them together.
            _redirectToAmendmentdocUniqueIdentifier = docUniqueIdentifier;
            _redirectToAmendmentprevCtxUrl = prevCtxUrl;
            _redirectToAmendmentprevCtxLbl = prevCtxLbl;
            if (this.ModelStorageEnabled)
            {
                ProcessRedirectToAmendmentBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.RedirectToAmendment"))
            {
                if(ExecuteBeforeActionMetaAction("RedirectToAmendment"))
                {
                    result = RedirectToAmendmentInternal();
                    ExecuteAfterActionMetaAction("RedirectToAmendment");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.RedirectToAmendment", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RedirectToAmendment");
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
        /// Despite the action's name, the default step renders the current view rather than
        /// redirecting.
        /// </summary>
        protected virtual ActionResult RedirectToAmendmentInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook does nothing unless it is overridden.
        /// </summary>
        protected virtual void ProcessRedirectToAmendmentBoundArguments()
        {
        }

        #endregion
        #region RedirectToCreditsMagement action

        /// <summary>
        /// This action takes no arguments, and it still goes through the same credit check, so a
        /// user without enough credits is refused here too.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToCreditsMagement()
        {
            ActionResult result = new EmptyResult();
            // On failure this action adds the insufficient-credits message like every other
            // checked action.
            if (HasCreditsToPerformAction("ProcedureReplyEdit.RedirectToCreditsMagement"))
            {
                if(ExecuteBeforeActionMetaAction("RedirectToCreditsMagement"))
                {
                    result = RedirectToCreditsMagementInternal();
                    ExecuteAfterActionMetaAction("RedirectToCreditsMagement");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.RedirectToCreditsMagement", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RedirectToCreditsMagement");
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
        /// The default step renders the current view again rather than redirecting.
        /// </summary>
        protected virtual ActionResult RedirectToCreditsMagementInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion
        #region OnImporQuestionAsync action

        /// <summary>
        /// questionId and lineId are nullable, so a request that omits them binds null instead of
        /// failing model binding.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnImporQuestionAsync(string fileId, string fileName, string fileLocation, Nullable<long> questionId, Nullable<long> lineId, string dataSheetManagerModelKey)
        {
            // All six arguments are stored before the hook and the checks, so they are set even
            // when the action is refused.
            _onImporQuestionAsyncFileId = fileId;
            _onImporQuestionAsyncFileName = fileName;
            _onImporQuestionAsyncFileLocation = fileLocation;
            _onImporQuestionAsyncQuestionId = questionId;
            _onImporQuestionAsyncLineId = lineId;
            _onImporQuestionAsyncDataSheetManagerModelKey = dataSheetManagerModelKey;
            if (this.ModelStorageEnabled)
            {
                ProcessOnImporQuestionAsyncBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureReplyEdit.OnImporQuestionAsync"))
            {
                if(ExecuteBeforeActionMetaAction("OnImporQuestionAsync"))
                {
                    result = OnImporQuestionAsyncInternal();
                    ExecuteAfterActionMetaAction("OnImporQuestionAsync");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.OnImporQuestionAsync", "ProcedureReplyEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnImporQuestionAsync");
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
        /// The default step does not use any of the stored import arguments.
        /// </summary>
        protected virtual ActionResult OnImporQuestionAsyncInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook does nothing unless it is overridden.
        /// </summary>
        protected virtual void ProcessOnImporQuestionAsyncBoundArguments()
        {
        }

        #endregion
        #region CheckPriceListImportState action

        /// <summary>
        /// This polling action bypasses the credit check and both meta-actions. No credit is
        /// charged, and the auto-refresh element is rendered on every call.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult CheckPriceListImportState()
        {
			// The element is initialized first, because the next line sets a flag on it and the
			// writer block below renders it.
			InitializeOngoingImportAutoRefreshElement();
			// The flag is set before the Internal step runs, so an override already sees the
			// element in auto-refresh mode.
			_arfOngoingImportAutoRefresh.OnAutoRefresh = true;
			// The Internal step runs before the render, so any state it changes is in place when
			// the element is written.
			ActionResult result = CheckPriceListImportStateInternal();
            // The writer is disposed when the block ends. The element render does not replace the
            // Internal result, which is still what the action returns.
            using(HtmlTextWriter __context_hw = CreateHtmlTextWriter())
            {
				_arfOngoingImportAutoRefresh.Render(__context_hw);
            }
            return result;
        }

        /// <summary>
        /// Empty by default. An override runs after the element's auto-refresh flag is set and
        /// before the element is rendered.
        /// </summary>
        protected virtual ActionResult CheckPriceListImportStateInternal()
        {
            return new EmptyResult();
        }

        #endregion
        #region GridAmendmentNoticesOrderBy action

        /// <summary>
        /// Passes the sort column and direction straight to the Internal step, with no credit
        /// check, meta-action or model-storage step.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult GridAmendmentNoticesOrderBy(string columnId, string sort)
        {
            return GridAmendmentNoticesOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Without an override, sorting this grid changes nothing and returns an empty result.
        /// </summary>
        protected virtual ActionResult GridAmendmentNoticesOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        #endregion
        #region RideAuthorizationsGridOrderBy action

        /// <summary>
        /// Also forwards the posted grid selection. Unlike RemoveCompanies, it is not applied to
        /// SelectedCompanies here.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RideAuthorizationsGridOrderBy(string columnId, string sort, string grdRideAuthorizationsGridSelection)
        {
            return RideAuthorizationsGridOrderByInternal(columnId, sort, grdRideAuthorizationsGridSelection);
        }

        /// <summary>
        /// Without an override the sort and the selection are both ignored, and an empty result is
        /// returned.
        /// </summary>
        protected virtual ActionResult RideAuthorizationsGridOrderByInternal(string columnId, string sort, string grdRideAuthorizationsGridSelection)
        {
            return new EmptyResult();
        }

        #endregion
    }

    #endregion
}
