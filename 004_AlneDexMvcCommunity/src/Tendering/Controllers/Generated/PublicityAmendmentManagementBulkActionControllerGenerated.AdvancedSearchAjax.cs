/*
 * Base controller for a bulk-action screen on publicity amendments. It offers a search action that
 * takes filter and paging values, three actions that each take a grid selection string, and a
 * company autocomplete action. Each public action first records the perspective and its inputs. It
 * then writes them into the model, either at once when model storage is on or through
 * InitializeModel when no model exists yet. Next it gates the action's Internal method behind a
 * credit check and a before-action hook, running the after-action hook and recording a credit view
 * only on success. The protected Activate, Deactivate and Delete methods build the model, return
 * an empty result when a redirect is under way, and otherwise render the screen under the matching
 * perspective.
 */
using System.Web.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    #region | Class declaration |
    /// <summary>
    /// Class that serves as a controller base to process the model and initialize different aspects to render it in the
    /// views associated to it.
    /// </summary>
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated: CommunityManagementControllerBase<
    AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel> {
        #region | Public methods |
        /// <summary>
        /// MVC action mapped to process requests coming from the GET and POST HTTP verbs.
        /// </summary>
        /// <returns>The MVC generated result.</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post )]
        public System.Web.Mvc.ActionResult AdvancedSearchAjax(System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, System.Nullable<long> companyId, string companyIdText, string activationDate, string expirationDate, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
            // Every search value is copied into a field first because
            // ProcessAdvancedSearchAjaxBoundArguments takes no parameters and reads these fields,
            // whichever of the two model paths below ends up calling it.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            // The numeric company id and its display text are kept apart. The id is written into
            // the search criteria and the text into Model.CompanyIdText.
            _advancedSearchAjaxCompanyId = companyId;
            _advancedSearchAjaxCompanyIdText = companyIdText;
            // Dates arrive as raw strings rather than bound DateTime values. DateTime.TryParse
            // uses the current thread culture, so a text with ambiguous day and month order can
            // read differently under another culture.
            System.DateTime _advancedSearchAjaxActivationDateParsed;
            if(System.DateTime.TryParse(activationDate, out _advancedSearchAjaxActivationDateParsed)) {
                _advancedSearchAjaxActivationDate=_advancedSearchAjaxActivationDateParsed;
            } else {
                // A null, empty or unparseable text such as "soon" does not fail the request.
                // TryParse returns false and the activation date field becomes null, which is then
                // written into the criteria's ActivationDate node.
                _advancedSearchAjaxActivationDate=null;
            }
            System.DateTime _advancedSearchAjaxExpirationDateParsed;
            if(System.DateTime.TryParse(expirationDate, out _advancedSearchAjaxExpirationDateParsed)) {
                // The expiration date is parsed independently of the activation date, so one can
                // hold a value while the other ends up null.
                _advancedSearchAjaxExpirationDate=_advancedSearchAjaxExpirationDateParsed;
            } else {
                _advancedSearchAjaxExpirationDate=null;
            }
            _advancedSearchAjaxState = state;
            // With model storage on, the fields are written straight into Model, which must
            // therefore already exist, since the process method dereferences Model.SearchCriteria.
            // UpdateCurrentContextUrl is called only after the model holds the new values.
            if(ModelStorageEnabled) {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With storage off, arguments are applied only when no model exists yet. If storage is
            // off and a model is already present, neither block runs and the incoming values stay
            // only in the fields.
            if(!this.ModelStorageEnabled && this.Model == null) {
                if(!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                // The init action is recorded only on this path, just before InitializeModel is
                // called.
                _currentInitAction = currentInitAction;
                // The bound-argument step is passed as a delegate instead of being called here:
                // Model is still null, and a direct call would throw on Model.SearchCriteria. The
                // two trailing nulls fill the selection callback and selection string, which only
                // the grid-selection actions supply.
                this.InitializeModel(false, () => this.ProcessAdvancedSearchAjaxBoundArguments(), null, null);
                // CurrentPageName is assigned right after InitializeModel returns, which relies on
                // that call leaving Model non-null. The label comes from
                // GetScreenLabelSentenceValue with the screen code and the literal text.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, 
                "PublicityAmendment Bulk Action"));
            }
            // EmptyResult is the default. It is what an Ajax caller receives when either the
            // credit check or the before-action hook fails.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the controller and action name without the screen code. The
            // key recorded on success below is prefixed with ScreenCode; with ScreenCode "S1" it
            // reads "S1.PublicityAmendmentManagementBulkAction.AdvancedSearchAjax".
            if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.AdvancedSearchAjax")) {
                // The before-action hook can veto the action. When it returns false, the Internal
                // method, the after-action hook and the credit record are all skipped.
                if(ExecuteBeforeActionMetaAction("AdvancedSearchAjax")) {
                    result = this.AdvancedSearchAjaxInternal();
                    // The after-action hook runs whenever the Internal method returns, successful
                    // or not. Only the credit record below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if(this.IsActionSuccesful()) {
                        // CreditViewAction receives the screen-prefixed key plus the controller
                        // name and the area name.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                        this.ScreenCode + ".PublicityAmendmentManagementBulkAction.AdvancedSearchAjax", 
                        "PublicityAmendmentManagementBulkAction", "Community");
                    }
                } else {
                    // The veto message is added first. A full-page request then gets the screen
                    // view rebuilt from the current model, with InitializeElements run before
                    // View, while an Ajax request keeps the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName,
                        Model);
                    }
                }
            } else {
                // Missing credits are handled like a vetoed action; only the message added
                // differs.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName,
                    Model);
                }
            }
            // result still holds EmptyResult unless the Internal call or a non-Ajax fallback above
            // replaced it.
            return result;
        }
        /// <summary>
        /// MVC action mapped to process requests coming from the GET and POST HTTP verbs.
        /// </summary>
        /// <returns>The MVC generated result.</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post )]
        public System.Web.Mvc.ActionResult ActivatePublicityAmendments(System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
            // Unlike the search action, this action binds nothing into fields. Its only input is
            // the grid selection string, which is passed straight to the selection processor.
            _currentPerspective = perspective;
            if(ModelStorageEnabled) {
                // With storage on, the selection is parsed into Model.PublicityAmendmentsSelected
                // immediately, so Model must already exist here.
                this.ProcessActivatePublicityAmendmentsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if(!this.ModelStorageEnabled && this.Model == null) {
                if(!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // This call mirrors the search action's: the bound-argument delegate is null, and
                // the selection callback and raw selection string are supplied instead. The lambda
                // keeps ProcessActivatePublicityAmendmentsSelectionArguments from touching the
                // still-null Model here.
                this.InitializeModel(false, null, 
                str => this.ProcessActivatePublicityAmendmentsSelectionArguments(str), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, 
                "PublicityAmendment Bulk Action"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Activation is checked under its own credit key, separate from the other bulk
            // operations.
            if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.ActivatePublicityAmendments")) {
                if(ExecuteBeforeActionMetaAction("ActivatePublicityAmendments")) {
                    // The Internal method acts on whatever selection was stored in
                    // Model.PublicityAmendmentsSelected by one of the two paths above.
                    result = this.ActivatePublicityAmendmentsInternal();
                    ExecuteAfterActionMetaAction("ActivatePublicityAmendments");
                    if(this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                        this.ScreenCode + ".PublicityAmendmentManagementBulkAction.ActivatePublicityAmendments", 
                        "PublicityAmendmentManagementBulkAction", "Community");
                    }
                } else {
                    // A vetoed activation adds its message. Only a non-Ajax request gets the
                    // screen view back; an Ajax caller receives the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("ActivatePublicityAmendments");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName,
                        Model);
                    }
                }
            } else {
                // The insufficient-credit branch re-renders the screen only for full-page
                // requests, the same as the veto branch.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName,
                    Model);
                }
            }
            return result;
        }
        /// <summary>
        /// MVC action mapped to process requests coming from the GET and POST HTTP verbs.
        /// </summary>
        /// <returns>The MVC generated result.</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post )]
        public System.Web.Mvc.ActionResult DeactivatePublicityAmendments(System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
            // Deactivation repeats the activation sequence step for step. Only the selection
            // processor, the credit keys and the meta-action name differ.
            _currentPerspective = perspective;
            if(ModelStorageEnabled) {
                this.ProcessDeactivatePublicityAmendmentsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if(!this.ModelStorageEnabled && this.Model == null) {
                if(!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // The selection string travels with its callback so it can be applied against the
                // model once one exists, since Model is null on this path.
                this.InitializeModel(false, null, 
                str => this.ProcessDeactivatePublicityAmendmentsSelectionArguments(str), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, 
                "PublicityAmendment Bulk Action"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Deactivation has its own credit key, so having credits for activation does not cover
            // it.
            if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.DeactivatePublicityAmendments")) {
                if(ExecuteBeforeActionMetaAction("DeactivatePublicityAmendments")) {
                    // The after-action hook and the credit record below run in that order, after
                    // the Internal method returns.
                    result = this.DeactivatePublicityAmendmentsInternal();
                    ExecuteAfterActionMetaAction("DeactivatePublicityAmendments");
                    if(this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                        this.ScreenCode + ".PublicityAmendmentManagementBulkAction.DeactivatePublicityAmendments", 
                        "PublicityAmendmentManagementBulkAction", "Community");
                    }
                } else {
                    // The before-action hook name passed here must match the one used above, so
                    // the failure message refers to the vetoed deactivation.
                    this.AddExecuteBeforeActionFailedMessage("DeactivatePublicityAmendments");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName,
                        Model);
                    }
                }
            } else {
                // For an Ajax request with insufficient credits, only the message is added and an
                // EmptyResult is returned.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName,
                    Model);
                }
            }
            return result;
        }
        /// <summary>
        /// MVC action mapped to process requests coming from the GET and POST HTTP verbs.
        /// </summary>
        /// <returns>The MVC generated result.</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post )]
        public System.Web.Mvc.ActionResult DeletePublicityAmendments(System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
            // Deletion follows the same sequence. Its selection ends up in the same
            // Model.PublicityAmendmentsSelected property that activation and deactivation fill, so
            // the property itself does not record which operation was requested.
            _currentPerspective = perspective;
            if(ModelStorageEnabled) {
                this.ProcessDeletePublicityAmendmentsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if(!this.ModelStorageEnabled && this.Model == null) {
                if(!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // As in the other bulk actions, the selection is applied only through this
                // callback when storage is off and no model exists yet.
                this.InitializeModel(false, null, 
                str => this.ProcessDeletePublicityAmendmentsSelectionArguments(str), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, 
                "PublicityAmendment Bulk Action"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Deletion is gated under its own credit key.
            if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.DeletePublicityAmendments")) {
                if(ExecuteBeforeActionMetaAction("DeletePublicityAmendments")) {
                    // The Internal method runs only after both the credit check and the
                    // before-action hook have passed.
                    result = this.DeletePublicityAmendmentsInternal();
                    ExecuteAfterActionMetaAction("DeletePublicityAmendments");
                    // The deletion credit view is recorded only when IsActionSuccesful reports
                    // success after the after-action hook.
                    if(this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                        this.ScreenCode + ".PublicityAmendmentManagementBulkAction.DeletePublicityAmendments", 
                        "PublicityAmendmentManagementBulkAction", "Community");
                    }
                } else {
                    // A vetoed deletion adds a message and, for full-page requests, re-renders the
                    // screen with the current model.
                    this.AddExecuteBeforeActionFailedMessage("DeletePublicityAmendments");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName,
                        Model);
                    }
                }
            } else {
                // Without credits, nothing is deleted: the Internal method is never reached on
                // this branch.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName,
                    Model);
                }
            }
            return result;
        }
        /// <summary>
        /// MVC action mapped to process requests coming from the GET HTTP verb.
        /// </summary>
        /// <returns>The MVC generated result.</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get )]
        public System.Web.Mvc.ActionResult CompanyIdAutoCompleteAction(System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum> currentInitAction, string inputString) {
            // This is the only action here limited to GET. Its input string is kept in a field,
            // while its bound-argument processor leaves the model unchanged.
            _currentPerspective = perspective;
            _companyIdAutoCompleteActionInputString = inputString;
            if(ModelStorageEnabled) {
                this.ProcessCompanyIdAutoCompleteActionBoundArguments();
                UpdateCurrentContextUrl();
            }
            if(!this.ModelStorageEnabled && this.Model == null) {
                if(!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // The empty bound-argument processor is still passed as the delegate, so this path
                // has the same shape as the search action's.
                this.InitializeModel(false, () => this.ProcessCompanyIdAutoCompleteActionBoundArguments(), null, null);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, 
                "PublicityAmendment Bulk Action"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The autocomplete action passes through the same credit and hook gates as the
            // data-changing actions.
            if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.CompanyIdAutoCompleteAction")) {
                if(ExecuteBeforeActionMetaAction("CompanyIdAutoCompleteAction")) {
                    // The result comes from CompanyIdAutoCompleteActionInternal, which renders the
                    // screen view.
                    result = this.CompanyIdAutoCompleteActionInternal();
                    ExecuteAfterActionMetaAction("CompanyIdAutoCompleteAction");
                    if(this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                        this.ScreenCode + ".PublicityAmendmentManagementBulkAction.CompanyIdAutoCompleteAction", 
                        "PublicityAmendmentManagementBulkAction", "Community");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("CompanyIdAutoCompleteAction");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName,
                        Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName,
                    Model);
                }
            }
            return result;
        }
        #endregion
        #region | Protected methods |
        /// <summary>
        /// Method that serves to process the bound arguments of the action AdvancedSearchAjax.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments() {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.AllWords2Search).Value = _advancedSearchAjaxAllWords2Search;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Int32>,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PageNumber).Value = _advancedSearchAjaxPageNumber;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Int64>, 
             Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.StartIdx).Value 
             = _advancedSearchAjaxStartIdx;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Int64>, 
             Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.EndIdx).Value 
             = _advancedSearchAjaxEndIdx;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Int32>,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentPagingStyle).Value = _advancedSearchAjaxCurrentPagingStyle;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DisplayAdvancedParams).Value = _advancedSearchAjaxDisplayAdvancedParams;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract>,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OrderParam).Value = _advancedSearchAjaxOrderParam;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted).Value = _advancedSearchAjaxSearchExecuted;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Int64>, 
             Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.CompanyId).Value 
             = _advancedSearchAjaxCompanyId;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyIdText).Value = _advancedSearchAjaxCompanyIdText;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.DateTime>, 
             Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.ActivationDate).Value 
             = _advancedSearchAjaxActivationDate;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.DateTime>, 
             Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.ExpirationDate).Value 
             = _advancedSearchAjaxExpirationDate;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, 
             Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel,  Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.State).Value 
             = _advancedSearchAjaxState;
        }
        /// <summary>
        /// Method that serves to process the grid selection arguments of the action ActivatePublicityAmendments.
        /// </summary>
        protected virtual void ProcessActivatePublicityAmendmentsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
            // ParseGridSelection turns the raw selection string into the list that
            // SetValueFromSelectionList stores on PublicityAmendmentsSelected. Because the method
            // is virtual, a subclass can change how the activation selection is read without
            // touching deactivation or deletion.
            Model.PublicityAmendmentsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        /// <summary>
        /// Method that serves to process the grid selection arguments of the action DeactivatePublicityAmendments.
        /// </summary>
        protected virtual void ProcessDeactivatePublicityAmendmentsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
            // This processor matches the activation one; being a separate virtual method, it can
            // be overridden on its own.
            Model.PublicityAmendmentsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        /// <summary>
        /// Method that serves to process the grid selection arguments of the action DeletePublicityAmendments.
        /// </summary>
        protected virtual void ProcessDeletePublicityAmendmentsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
            // Deletion reads its selection the same way, into the same model property.
            Model.PublicityAmendmentsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        /// <summary>
        /// Method that actually performs the logic associated to CompanyIdAutoCompleteAction.
        /// </summary>
        /// <returns>The MVC generated result.</returns>
        protected virtual System.Web.Mvc.ActionResult CompanyIdAutoCompleteActionInternal() {
            // Elements and view actions are initialized before the full screen view is rendered
            // with the model. Unlike the page methods below, this method does not call InitModel
            // or check for a redirect.
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName,
            Model);
        }
        /// <summary>
        /// Method that serves to process the bound arguments of the action CompanyIdAutoCompleteAction.
        /// </summary>
        protected virtual void ProcessCompanyIdAutoCompleteActionBoundArguments() {
        }
        /// <summary>
        /// Called when a request associated to the Activate page method is received.
        /// </summary>
        /// <returns>An action result indicating that the rendering process should be stopped.</returns>
        protected virtual System.Web.Mvc.ActionResult ActivateInternal() {
            // InitModel runs first and may start a redirect. In that case the method stops with an
            // empty result before touching elements, the grid title or the perspective.
            this.InitModel();
            if(IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            // AvoidInitializingElements lets this step be skipped, but the grid title and
            // perspective are still set either way.
            if(!AvoidInitializingElements) {
                InitializeElements();
            }
            // SetUpGridTitle runs before CurrentPerspective is assigned, so anything it reads from
            // Model.CurrentPerspective is the value the model held before this call.
            SetUpGridTitle();
            // Setting the perspective to Activate marks the rendered screen as the activation view
            // of the bulk action.
            Model.CurrentPerspective =
            AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate;
            return View(this.ViewName,
            Model);
        }
        /// <summary>
        /// Called when a request associated to the Deactivate page method is received.
        /// </summary>
        /// <returns>An action result indicating that the rendering process should be stopped.</returns>
        protected virtual System.Web.Mvc.ActionResult DeactivateInternal() {
            // The Deactivate page method builds the model the same way and stops with an empty
            // result when InitModel has started a redirect.
            this.InitModel();
            if(IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            // Element initialization is skipped when AvoidInitializingElements is set; the rest of
            // the method still runs.
            if(!AvoidInitializingElements) {
                InitializeElements();
            }
            SetUpGridTitle();
            // The Deactivate perspective is assigned after the grid title is set up, in the same
            // order as in ActivateInternal.
            Model.CurrentPerspective =
            AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate;
            return View(this.ViewName,
            Model);
        }
        /// <summary>
        /// Called when a request associated to the Delete page method is received.
        /// </summary>
        /// <returns>An action result indicating that the rendering process should be stopped.</returns>
        protected virtual System.Web.Mvc.ActionResult DeleteInternal() {
            // The Delete page method follows the same order: model, redirect check, elements, grid
            // title, perspective, view.
            this.InitModel();
            if(IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            if(!AvoidInitializingElements) {
                InitializeElements();
            }
            SetUpGridTitle();
            // The Delete perspective is set last before rendering, so the view receives a model
            // marked for deletion.
            Model.CurrentPerspective =
            AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete;
            return View(this.ViewName,
            Model);
        }
        #endregion
    }
    #endregion
}
