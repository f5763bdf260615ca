/*
 * Handles the GET actions of the comparative evaluation edit screen and loads its model from the
 * tendering service. RefreshTree, EvaluationConfigItemChanged, SelectReply and SelectOption share
 * one pattern: they copy their query arguments into instance fields, and when model storage is
 * enabled they run an overridable hook and update the context URL. They then check credits and a
 * before-action meta action, call an overridable Internal method that rebuilds the page and
 * renders the view, run the after-action meta action, and record the credit when the action
 * succeeded. The three OrderBy actions pass column and sort straight to Internal methods, and
 * InitModelInternal builds the model from a service response.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ComparativeEvaluationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel> {

        /// <summary>
        /// Does nothing by default; a derived class may override it.
        /// </summary>
        protected virtual void ProcessHideShowGraphsBoundArguments() {
        }

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RefreshTree(string popupModelKey) {
            // The argument is stored first, so the hook and any Internal override can read it; it
            // is stored even when the credit or before-action check later fails.
            _refreshTreePopupModelKey = popupModelKey;
            // The hook and the context URL update run only when model storage is enabled;
            // otherwise both are skipped and the action goes straight to the checks.
            if (this.ModelStorageEnabled) {
                this.ProcessRefreshTreeBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // This EmptyResult is what an AJAX request gets back when the credit check or the
            // before-action meta action fails, because the view is rendered only for non-AJAX
            // requests.
            ActionResult returnResult = new EmptyResult();
            // The checked key omits ScreenCode, but the credit recorded after success adds it in
            // front. For example, with ScreenCode "X" the check uses
            // "ComparativeEvaluationEdit.RefreshTree" and the credit uses
            // "X.ComparativeEvaluationEdit.RefreshTree".
            if (this.HasCreditsToPerformAction("ComparativeEvaluationEdit.RefreshTree")) {
                if (this.ExecuteBeforeActionMetaAction("RefreshTree")) {
                    returnResult = this.RefreshTreeInternal();
                    // The after-action meta action runs whenever the Internal method returns. The
                    // credit is recorded only if IsActionSuccesful then holds.
                    this.ExecuteAfterActionMetaAction("RefreshTree");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationEdit.RefreshTree", "ComparativeEvaluationEdit", "BusinessLine");
                    }
                }
                else {
                    // On failure a non-AJAX request re-renders the view after InitializeElements
                    // alone; InitializeViewActions is not called, unlike the success path through
                    // the Internal method.
                    this.AddExecuteBeforeActionFailedMessage("RefreshTree");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(this.ViewName, Model);
                    }
                }
            }
            else {
                // No meta actions run and no credit is recorded; the same AJAX and non-AJAX split
                // as the before-action failure follows.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(this.ViewName, Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The default implementation rebuilds elements and view actions and renders ViewName with
        /// the current Model; overrides replace what the action returns on success.
        /// </summary>
        protected virtual ActionResult RefreshTreeInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty by default; a derived class may override it to work with the stored popup model
        /// key while model storage is enabled.
        /// </summary>
        protected virtual void ProcessRefreshTreeBoundArguments() {
        }

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult EvaluationConfigItemChanged(System.Nullable<long> evaluationConfigItemId) {
            // The id is nullable, so a request without the value binds null; the value is stored
            // as is and never checked here.
            _evaluationConfigItemChangedEvaluationConfigItemId = evaluationConfigItemId;
            if (this.ModelStorageEnabled) {
                this.ProcessEvaluationConfigItemChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ComparativeEvaluationEdit.EvaluationConfigItemChanged")) {
                if (this.ExecuteBeforeActionMetaAction("EvaluationConfigItemChanged")) {
                    // Same gate as RefreshTree, with its own credit key and meta action name.
                    returnResult = this.EvaluationConfigItemChangedInternal();
                    this.ExecuteAfterActionMetaAction("EvaluationConfigItemChanged");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationEdit.EvaluationConfigItemChanged", "ComparativeEvaluationEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("EvaluationConfigItemChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(this.ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(this.ViewName, Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The default matches RefreshTreeInternal; a derived class reacts to the changed item by
        /// overriding this method.
        /// </summary>
        protected virtual ActionResult EvaluationConfigItemChangedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessEvaluationConfigItemChangedBoundArguments() {
        }

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SelectReply(string selectedUniqueIdentifier, System.Nullable<bool> isChecked) {
            // Both arguments may be null, since the string and the nullable bool bind null when
            // they are missing from the query.
            _selectReplySelectedUniqueIdentifier = selectedUniqueIdentifier;
            _selectReplyIsChecked = isChecked;
            if (this.ModelStorageEnabled) {
                this.ProcessSelectReplyBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ComparativeEvaluationEdit.SelectReply")) {
                if (this.ExecuteBeforeActionMetaAction("SelectReply")) {
                    // Runs only when credits suffice and the before-action meta action returns
                    // true.
                    returnResult = this.SelectReplyInternal();
                    this.ExecuteAfterActionMetaAction("SelectReply");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationEdit.SelectReply", "ComparativeEvaluationEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SelectReply");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(this.ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(this.ViewName, Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The default renders the page unchanged; an override can use the stored identifier and
        /// checked flag.
        /// </summary>
        protected virtual ActionResult SelectReplyInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessSelectReplyBoundArguments() {
        }

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SelectOption(string selectedUniqueIdentifier, System.Nullable<bool> isChecked) {
            // Same as SelectReply, but the values go into separate fields and use their own credit
            // key, so the two selections do not overwrite each other.
            _selectOptionSelectedUniqueIdentifier = selectedUniqueIdentifier;
            _selectOptionIsChecked = isChecked;
            if (this.ModelStorageEnabled) {
                this.ProcessSelectOptionBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ComparativeEvaluationEdit.SelectOption")) {
                if (this.ExecuteBeforeActionMetaAction("SelectOption")) {
                    returnResult = this.SelectOptionInternal();
                    this.ExecuteAfterActionMetaAction("SelectOption");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationEdit.SelectOption", "ComparativeEvaluationEdit", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SelectOption");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(this.ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(this.ViewName, Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Same default as SelectReplyInternal: rebuild elements and view actions, then render.
        /// </summary>
        protected virtual ActionResult SelectOptionInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessSelectOptionBoundArguments() {
        }

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult GridEvaluationsOrderBy(string columnId, string sort) {
            // Sorting actions skip credit checks, meta actions and argument storage; column and
            // sort go straight to the Internal method.
            return GridEvaluationsOrderByInternal(columnId, sort);
        }

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RuleGridOrderBy(string columnId, string sort) {
            return RuleGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult RuleGridOrderByInternal(string columnId, string sort) {
            // The default returns an empty response, so sorting this grid has no effect unless
            // overridden.
            return new System.Web.Mvc.EmptyResult();
        }

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RankTableOrderBy(string columnId, string sort) {
            return RankTableOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult RankTableOrderByInternal(string columnId, string sort) {
            // Also an empty response by default.
            return new System.Web.Mvc.EmptyResult();
        }

        protected override void InitModelInternal() {
            // When AvoidCallingInitTransaction is set, no service call is made and neither the
            // model nor the page name is filled here.
            if (!this.AvoidCallingInitTransaction) {
                InitComparativeEvaluationEditModelResponseMessage messageResponse = null;
                // The using block disposes the client once the response is obtained; FillModel
                // runs afterwards and works only on the returned message.
                using(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient instance = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()){
                    InitComparativeEvaluationEditModelRequestMessage request = new InitComparativeEvaluationEditModelRequestMessage(this.CurrentUserContext);
                    // The request carries the current user context, and this overridable step can
                    // add more fields before the call is sent.
                    FillInitModelRequestMessage(request);
                    messageResponse = instance.InitComparativeEvaluationEditModel(request);
                }
                // If the service call throws, the exception leaves this method before FillModel,
                // so the model stays as it was.
                FillModel(messageResponse);
                // The page name is set after FillModel, so it replaces any name the response
                // filled; it is a screen label looked up by ScreenCode with the text "Comparative
                // Evaluation".
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Comparative Evaluation"));
            }
        }
    }
}
