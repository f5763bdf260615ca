using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations.Models;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Receiver.Services.Contracts.Common;
using AlneDex.Mvc.Community.Operations.Controllers.Generated;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated {
    /// <summary>
    /// This class defines the standard actions available through HTTP POST requests and corresponding logic for the screen OperationTypeManagementBulkAction.
    /// </summary>
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel> {

    #region PrintPDF
        /// <summary>
        /// Executes the action defined for the PrintPDF HTTP POST request.
        /// </summary>
        /// <param name="frmData">The FormCollection containing all HTML elements available in the view (optional)</param>
        public ActionResult PrintPDF(FormCollection frmData) {
            // If this instance is totally stateless (IF model not stored in session, each call must initialize the instance)
            if (!ModelStorageEnabled && Model == null) {
                // The model is initialized without a bound-arguments callback, so PrintPDF
                // restores its state from the posted form in the next step only.
                InitializeModel(false, null);
            }
            // Posted form values are applied before the credit check, so a refused request still
            // re-renders with what the user entered.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult res = new EmptyResult();
            // The action runs only with enough credits. The charge below happens only when
            // IsActionSuccesful reports success.
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.PrintPDF")) {
				if (this.ExecuteBeforeActionMetaAction("PrintPDF")) {
                    res = PrintPDFInternal(frmData);

                    // Do something after template action execution
                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    // The after-action step has already run by this point, even when the action
                    // failed. Only the deduction depends on success.
                    if (this.IsActionSuccesful()) {
                        // Credits deduction and analytics data sending
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagementBulkAction.PrintPDF", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else {
                    // Do something when the execute before action is false
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // AJAX requests get an EmptyResult here. Full posts re-render the view so the
                    // queued message is shown.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                // Without enough credits nothing is printed or charged. Only the message is added.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            // This may be an EmptyResult for refused AJAX requests.
            return res;
        }

        /// <summary>
        /// Internal code for action defined for the PrintPDF HTTP POST request.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
            // By default this re-renders the screen view. An override can replace the result
            // returned to PrintPDF.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This is empty by default. It is an override point for copying main form values into the
        /// model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }

        private void MainFormUpdateReferenceDataVersionNorm() {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }
    #endregion

        /// <summary>
        /// Method used to create an instance of the screen model.
        /// </summary>
        /// <returns>Screen model created.</returns>
        protected override OperationTypeManagementBulkActionModel CreateModel() {
            // This depends on _currentInitAction and _currentPerspective having been set before
            // model initialization.
            return new OperationTypeManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }

    #region Activate
        /// <summary>
        /// Executes the action defined for the Activate HTTP POST request.
        /// </summary>
        /// <param name="perspective">The perspective in which the screen is displayed (optional)</param>
        /// <param name="currentInitAction">The init action defining how the screen is initialized (optional)</param>
        /// <param name="allWords2Search">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.AllWords2Search (optional)</param>
        /// <param name="pageNumber">The value to be assigned to the control defined in OperationTypeManagementBulkAction.PageNumber (optional)</param>
        /// <param name="startIdx">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.StartIdx (optional)</param>
        /// <param name="endIdx">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.EndIdx (optional)</param>
        /// <param name="currentPagingStyle">The value to be assigned to the control defined in OperationTypeManagementBulkAction.CurrentPagingStyle (optional)</param>
        /// <param name="displayAdvancedParams">The value to be assigned to the control defined in OperationTypeManagementBulkAction.DisplayAdvancedParams (optional)</param>
        /// <param name="orderParam">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.OrderParam (optional)</param>
        /// <param name="searchExecuted">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchExecuted (optional)</param>
        /// <param name="reference">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.Reference (optional)</param>
        /// <param name="name">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.Name (optional)</param>
        /// <param name="state">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.State (optional)</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Activate(OperationTypeManagementBulkActionPerspectiveEnum? perspective, OperationTypeManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OperationTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state) {
            // The arguments go into fields before any model exists because
            // ProcessActivateBoundArguments reads them later. It is called either directly below
            // or as the callback passed to InitializeModel.
            this._currentPerspective = perspective;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateReference = reference;
            this._activateName = name;
            this._activateState = state;
            // If this instance is totally stateless (IF model not stored in session, each call must initialize the instance)
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                // With session storage on, every Activate call builds a fresh model and drops any
                // stored one, so the filters and paging come only from this request's arguments.
                // With no perspective given, it defaults to Activate.
                Model = new OperationTypeManagementBulkActionModel(OperationTypeManagementBulkActionInitActionEnum.Activate, this._currentPerspective.HasValue ? this._currentPerspective.Value : OperationTypeManagementBulkActionPerspectiveEnum.Activate);
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Bound arguments are applied before SetModelDefaultValues, so the defaults step
                // sees the request values.
                this.ProcessActivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null) {
                if (!this._currentPerspective.HasValue) {
                    this._currentPerspective = OperationTypeManagementBulkActionPerspectiveEnum.Activate;
                }
                // This must be set before InitializeModel, because CreateModel builds the model
                // from _currentInitAction and _currentPerspective.
                this._currentInitAction = OperationTypeManagementBulkActionInitActionEnum.Activate;
                // The stateless path runs only when no model exists yet. Bound arguments are
                // applied through the callback, inside InitializeModel's own sequence rather than
                // after it.
                this.InitializeModel(true, new Action(this.ProcessActivateBoundArguments));
                // The page name is set after initialization so it is not overwritten by model
                // setup.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OperationType Bulk Action"));
            }
            ActionResult res = new EmptyResult();
            // Credits are only checked here, against a key without the ScreenCode prefix. They are
            // charged further down, under a key prefixed with ScreenCode, and only after a
            // successful action.
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.Activate")) {
				if (this.ExecuteBeforeActionMetaAction("Activate")) {
                    res = ActivateInternal();
                    // Do something after template action execution
                    this.ExecuteAfterActionMetaAction("Activate");

                    // The after-action step above runs whether or not the action succeeded.
                    // Credits are deducted only on success, so a failed activation costs nothing.
                    if (this.IsActionSuccesful()) {
                        // Credits deduction and analytics data sending
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagementBulkAction.Activate", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else {
                    // Do something when the execute before action is false
                    AddExecuteBeforeActionFailedMessage("Activate");
                    // An AJAX request gets an EmptyResult and only the queued message. A normal
                    // post re-renders the screen so the message is visible.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                // When credits are insufficient the action is never run, and nothing is charged.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            // This can be an EmptyResult when an AJAX request was refused by the credit check or
            // the before-action step.
            return res;
        }

        /// <summary>
        /// Allows to force the processing of arguments passed to the action defined for the Activate HTTP POST request.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments() {
            // Every field is assigned unconditionally, so a filter missing from the request
            // overwrites the model value with null rather than keeping the previous one.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
            Model.PageNumber.Value = this._activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
            Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
            Model.SearchExecuted.Value = this._activateSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = this._activateReference;
            Model.SearchCriteria.Value.Name.Value = this._activateName;
            Model.SearchCriteria.Value.State.Value = this._activateState;
        }

        /// <summary>
        /// This rebuilds an Activate link carrying the current perspective, filters and paging, in
        /// the same parameter names the Activate action binds.
        /// </summary>
        protected virtual string GetActivateHyperLink() {
            StringBuilder res = new StringBuilder();
            res.Append("Operations/OperationTypeManagementBulkAction/Activate");
            // The URL already holds "?Perspective=...", so every later parameter must be joined
            // with '&'. For example,
            // "Operations/OperationTypeManagementBulkAction/Activate?Perspective=Activate&PageNumber=2&SearchExecuted=True".
            res.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool isFirst = false;
            // Search criteria parameters are written only when both the criteria object and the
            // individual field have a value. Absent filters are left out of the link entirely.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
            	    isFirst = false;
            }
            if (Model.PageNumber.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("PageNumber={0}", Model.PageNumber);
            	    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
            	    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
            	    isFirst = false;
            }
            if (Model.CurrentPagingStyle.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
            	    isFirst = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
            	    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
            	    isFirst = false;
            }
            if (Model.SearchExecuted.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
            	    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Reference.ToString()));
            	    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString()));
            	    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue) {
                	res.Append(isFirst ? '?' : '&');
            	    res.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
            	    isFirst = false;
            }
            return res.ToString();
        }
    #endregion

    #region Deactivate
        /// <summary>
        /// Executes the action defined for the Deactivate HTTP POST request.
        /// </summary>
        /// <param name="perspective">The perspective in which the screen is displayed (optional)</param>
        /// <param name="currentInitAction">The init action defining how the screen is initialized (optional)</param>
        /// <param name="allWords2Search">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.AllWords2Search (optional)</param>
        /// <param name="pageNumber">The value to be assigned to the control defined in OperationTypeManagementBulkAction.PageNumber (optional)</param>
        /// <param name="startIdx">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.StartIdx (optional)</param>
        /// <param name="endIdx">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.EndIdx (optional)</param>
        /// <param name="currentPagingStyle">The value to be assigned to the control defined in OperationTypeManagementBulkAction.CurrentPagingStyle (optional)</param>
        /// <param name="displayAdvancedParams">The value to be assigned to the control defined in OperationTypeManagementBulkAction.DisplayAdvancedParams (optional)</param>
        /// <param name="orderParam">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.OrderParam (optional)</param>
        /// <param name="searchExecuted">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchExecuted (optional)</param>
        /// <param name="reference">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.Reference (optional)</param>
        /// <param name="name">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.Name (optional)</param>
        /// <param name="state">The value to be assigned to the control defined in OperationTypeManagementBulkAction.SearchCriteria.State (optional)</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Deactivate(OperationTypeManagementBulkActionPerspectiveEnum? perspective, OperationTypeManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OperationTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state) {
            // These are kept in the _deactivate fields, separate from the _activate ones, because
            // ProcessDeactivateBoundArguments reads only these.
            this._currentPerspective = perspective;
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateReference = reference;
            this._deactivateName = name;
            this._deactivateState = state;
            // If this instance is totally stateless (IF model not stored in session, each call must initialize the instance)
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                // This mirrors Activate. A fresh model is built on each call with session storage,
                // and the perspective defaults to Deactivate when none is given.
                Model = new OperationTypeManagementBulkActionModel(OperationTypeManagementBulkActionInitActionEnum.Deactivate, this._currentPerspective.HasValue ? this._currentPerspective.Value : OperationTypeManagementBulkActionPerspectiveEnum.Deactivate);
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Request arguments are applied before SetModelDefaultValues and before the
                // context URL is updated.
                this.ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null) {
                if (!this._currentPerspective.HasValue) {
                    this._currentPerspective = OperationTypeManagementBulkActionPerspectiveEnum.Deactivate;
                }
                // This must be set before InitializeModel, which creates the model through
                // CreateModel from these fields.
                this._currentInitAction = OperationTypeManagementBulkActionInitActionEnum.Deactivate;
                this.InitializeModel(true, new Action(this.ProcessDeactivateBoundArguments));
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OperationType Bulk Action"));
            }
            ActionResult res = new EmptyResult();
            // This is checked against the unprefixed key. The charge below uses ScreenCode plus
            // the same key and happens only on success.
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.Deactivate")) {
				if (this.ExecuteBeforeActionMetaAction("Deactivate")) {
                    res = DeactivateInternal();
                    // Do something after template action execution
                    this.ExecuteAfterActionMetaAction("Deactivate");

                    // Credits are deducted only after a successful deactivation. The after-action
                    // step has already run regardless.
                    if (this.IsActionSuccesful()) {
                        // Credits deduction and analytics data sending
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagementBulkAction.Deactivate", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else {
                    // Do something when the execute before action is false
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    // An AJAX caller receives an EmptyResult. Other callers get the screen
                    // re-rendered with the failure message.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                // With too few credits, DeactivateInternal is never called and no deduction is
                // made.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
    #endregion
    }

}
