/*
 * Exposes five MVC actions for the operation type bulk-action screen: resetting, saving, quick and
 * advanced searches, and activating selected operation types. Every action follows one pipeline.
 * It copies the request arguments into per-action fields, then gets a model either by applying
 * those fields to the stored model or by building a new one that takes them through a callback. It
 * then checks credits, runs the before-meta-action, the matching Internal method and the
 * after-meta-action, and records a credit view only on success. The Process methods read the
 * fields rather than parameters, so an action must set its fields before any model work begins. On
 * a failed check, Ajax calls get an EmptyResult while full requests re-render the view.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.CommonBusiness.Services.Contracts.Messaging;
using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// Represents the class provide action methods of bulk actions in the Operation/OperationTypeManagementBulkAction view.
    /// This file will be overwritten any time you rerun the generator against this project, so don't make any changes here.
    /// </summary>
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {
        #region Controller Default

        /// <summary>
        /// Accepts GET and POST. Unlike the other actions it takes no search arguments, so with
        /// model storage enabled the stored model is used as it is and UpdateCurrentContextUrl is
        /// not called here. A model is only built when storage is off and none exists.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Nullable<OperationTypeManagementBulkActionPerspectiveEnum> perspective, Nullable<OperationTypeManagementBulkActionInitActionEnum> currentInitAction)
        {
            // Set before any model work, so the requested perspective is in place before the model
            // is built; a null perspective leaves the field null.
            _currentPerspective = perspective;
            // The model is only built here when storage is off and no model exists; with storage
            // on, later steps use Model as it already is.
            if (!ModelStorageEnabled && (Model == null))
            {
                //Check if the perspective isn't already set
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // Built with default initialization turned off and without a bound-arguments
                // callback, since this action has no search values to apply.
                this.InitializeModel(performDefaultInitialization: false);
                // The page name comes from GetScreenLabelSentenceValue for this screen's
                // ScreenCode, with "OperationType Bulk Action" as the sentence passed in. It is
                // set after InitializeModel because Model is only guaranteed to exist from that
                // point.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "OperationType Bulk Action"));
            }

            // EmptyResult is the fallback: an Ajax request that fails the credit or before-action
            // check returns it unchanged, with the failure carried only by the added message.
            ActionResult result = new EmptyResult();
            // The credit check key has no ScreenCode prefix, but the credit view key below does.
            // For example, with ScreenCode "X" the check uses
            // "OperationTypeManagementBulkAction.ResetSearchAjax", while the view records
            // "X.OperationTypeManagementBulkAction.ResetSearchAjax".
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    // The after-meta-action runs whenever the before-action passed, whatever the
                    // Internal method returned; only the credit view depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Credits are recorded only after a successful action, keyed with the
                        // ScreenCode prefix, the bulk-action name and the "Community" area string.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.ResetSearchAjax", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // A non-Ajax request needs a full page, so the view elements are initialized
                    // before rendering ViewName with the current Model; Ajax requests skip this
                    // and keep the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action, but with the insufficient-credits
                // message.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        #endregion Controller Default

        #region Controller Default

        /// <summary>
        /// Carries the full set of search criteria and paging values so the whole search state can
        /// be written onto the model. Every argument is nullable, and a null overwrites the
        /// matching model value with null rather than leaving it as it was.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<OperationTypeManagementBulkActionPerspectiveEnum> perspective, Nullable<OperationTypeManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<OperationTypeSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string reference, string name, System.Nullable<BaseStateDataContract> state)
        {
             _currentPerspective = perspective;
            // Each argument goes into its own field first, because
            // ProcessSaveSearchAjaxBoundArguments reads these fields and takes no parameters,
            // which lets it be handed to InitializeModel as a callback.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxReference = reference;
            _saveSearchAjaxName = name;
            _saveSearchAjaxState = state;
            // With storage on, the arguments are applied straight to the existing Model, which
            // must therefore be present. UpdateCurrentContextUrl runs only after the values are in
            // place.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // With storage off, a new model receives the same values through the callback. If
            // storage is off and a Model already exists, neither block runs and the fields are not
            // copied onto it.
            if (!ModelStorageEnabled && (Model == null))
            {
                //Check if the perspective isn't already set
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                // Hands the Process method to InitializeModel as processBoundInputArgumentsAction,
                // so the search values are applied by InitializeModel while it builds the model
                // rather than here.
                this.InitializeModel(performDefaultInitialization: false, processBoundInputArgumentsAction: ProcessSaveSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "OperationType Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.SaveSearchAjax", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the stored SaveSearchAjax fields onto the model. Free text, index range, order,
        /// reference, name and state go into SearchCriteria.Value; page number, paging style and
        /// the advanced-parameters and search-executed flags go on the model itself. It
        /// dereferences Model and SearchCriteria.Value, so both must exist when it runs. For
        /// example, startIdx 0 and endIdx 19 become StartIdx 0 and EndIdx 19 in the criteria.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._saveSearchAjaxReference;
            this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
            this.Model.SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
        }

        #endregion Controller Default

        #region Controller Default

        /// <summary>
        /// Takes only the free-text words and the advanced-parameters flag; other search criteria,
        /// paging and ordering already on the model are left alone by this action's bound-argument
        /// step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Nullable<OperationTypeManagementBulkActionPerspectiveEnum> perspective, Nullable<OperationTypeManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            _currentPerspective = perspective;
            // Stored in fields for the parameterless ProcessQuickSearchAjaxBoundArguments, in the
            // same way as the other search actions.
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && (Model == null))
            {
                //Check if the perspective isn't already set
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                this.InitializeModel(performDefaultInitialization: false, processBoundInputArgumentsAction: ProcessQuickSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "OperationType Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.QuickSearchAjax", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes just two values: the words to SearchCriteria.Value.AllWords2Search and the flag
        /// to DisplayAdvancedParams. A null words string clears the existing text.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion Controller Default

        #region Controller Default

        /// <summary>
        /// Takes the same search and paging arguments as SaveSearchAjax except popupModelKey. It
        /// stores them in its own _advancedSearchAjax fields, so the two actions do not read each
        /// other's values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Nullable<OperationTypeManagementBulkActionPerspectiveEnum> perspective, Nullable<OperationTypeManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<OperationTypeSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string reference, string name, System.Nullable<BaseStateDataContract> state)
        {
             _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxState = state;
            // Same two paths as the other search actions: apply the values to the stored model and
            // update the context URL, or build a new model with
            // ProcessAdvancedSearchAjaxBoundArguments as the callback.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && (Model == null))
            {
                //Check if the perspective isn't already set
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                this.InitializeModel(performDefaultInitialization: false, processBoundInputArgumentsAction: ProcessAdvancedSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "OperationType Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // The credit check, the meta-action names and the credit view all spell out the
            // AdvancedSearchAjax name as strings, so renaming the action means updating each of
            // them.
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.AdvancedSearchAjax", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Field for field the same mapping as ProcessSaveSearchAjaxBoundArguments, reading the
        /// _advancedSearchAjax fields instead; a change to the search model has to be made in both
        /// methods.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._advancedSearchAjaxReference;
            this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
        }

        #endregion Controller Default

        #region Controller Default

        /// <summary>
        /// Activates the operation types picked in the result grid. The selection arrives as one
        /// string parameter whose name matches the grid's form field, and MVC binds by that name,
        /// so renaming the parameter would stop it binding from the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateOperationTypes(Nullable<OperationTypeManagementBulkActionPerspectiveEnum> perspective, Nullable<OperationTypeManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;
            // Unlike the search actions, the selection is not kept in a field. It is passed
            // directly to the Process method, or to InitializeModel together with that method when
            // a model is built.
            if (ModelStorageEnabled)
            {
                ProcessActivateOperationTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && (Model == null))
            {
                //Check if the perspective isn't already set
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                // Uses the boundInputArgumentsHandleAction parameters, which take a callback that
                // has a parameter plus the value to pass to it, here the raw selection string.
                this.InitializeModel(performDefaultInitialization: false, boundInputArgumentsHandleAction: ProcessActivateOperationTypesSelectionArguments, boundInputArgumentsHandleActionParameter: tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "OperationType Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.ActivateOperationTypes"))
            {
                if (ExecuteBeforeActionMetaAction("ActivateOperationTypes"))
                {
                    // ActivateOperationTypesInternal runs only after the selection has been
                    // written to OperationTypesSelected on whichever path supplied the model.
                    result = ActivateOperationTypesInternal();
                    ExecuteAfterActionMetaAction("ActivateOperationTypes");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.ActivateOperationTypes", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ActivateOperationTypes");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Turns the raw selection string into a selection list with ParseGridSelection and stores
        /// it on OperationTypesSelected through SetValueFromSelectionList. The accepted format of
        /// the string is whatever ParseGridSelection accepts.
        /// </summary>
        protected virtual void ProcessActivateOperationTypesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this.Model.OperationTypesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion Controller Default

    }
}
