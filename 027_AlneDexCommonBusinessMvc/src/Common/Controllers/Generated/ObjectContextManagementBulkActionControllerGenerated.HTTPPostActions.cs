/*
 * Handles four search-related actions of the meta object context bulk action screen: paging the
 * result list, resetting the search, saving a search and running a quick search. Each public
 * action first copies its bound request values into controller fields. It then either applies them
 * to a stored model or builds a new model that receives them through a matching virtual processing
 * method. Every action then passes the same gates in order: an action-credit check, a
 * before-action meta action, the protected Internal method that does the work, an after-action
 * meta action, and a credit-view record on success. A failed gate adds a message and, outside ajax
 * requests, redraws the full view.
 */
using System.Web.Mvc;
using AlneDex.CategorizationSystem.MetaModel.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Mvc.Common.Helpers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelUtility.WCF;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
    {
        #region HTTPPostActions
        /// <summary>Describes how both HTTP-GET and HTTP-POST events should be handled. Please override if needed.</summary>
        /// <returns>Returns view model.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(ObjectContextManagementBulkActionPerspectiveEnum? perspective, ObjectContextManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, MetaObjectContextSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string fieldName, string objectClassName)
        {
            // The fields are filled before anything else because
            // ProcessResultListGoToPageBoundArguments reads only these fields, not the parameters,
            // whether it is called directly below or handed to InitializeModel.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageFieldName = fieldName;
            _resultListGoToPageObjectClassName = objectClassName;
            // handling of endpoints with no model storage but otherwise directed to this page(e.g. search, continue to card)
            if (ModelStorageEnabled)
            {
                // With model storage enabled, Model must already exist, and the request values
                // overwrite its search state. A parameter missing from the request is written as
                // null, so omitting pageNumber clears Model.PageNumber.Value instead of keeping
                // the stored page.
                ProcessResultListGoToPageBoundArguments();
                // Runs only on the storage path, after the model holds the new request values.
                this.UpdateCurrentContextUrl();
            }
            // This block is skipped whenever storage is enabled, even if Model is null; only the
            // no-storage case without a model builds a fresh one.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The init action is taken from the request only on this path; with storage
                // enabled the currentInitAction parameter is ignored.
                _currentInitAction = currentInitAction;
                // Of the actions in this file, only ResultListGoToPage sets this flag before
                // InitializeModel; the others leave it as it is.
                AvoidCallingInitTransaction = true;
                // The processing method is passed as an argument instead of being called here, so
                // the bound values reach the model through InitializeModel rather than after it
                // returns.
                InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
                // The page name is set only after the model exists, from the screen label for
                // ScreenCode with the given default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
            }
            // EmptyResult is the fallback. An ajax request that fails either gate gets it back
            // unchanged, carrying only the added message.
            ActionResult result = new EmptyResult();
            // The credit key is the controller name plus the action name; the same pattern is used
            // for every action below.
            if (HasCreditsToPerformAction(@"ObjectContextManagementBulkAction.ResultListGoToPage"))
            {
                // A false result here keeps both ResultListGoToPageInternal and the after-action
                // meta action from running.
                if (ExecuteBeforeActionMetaAction(@"ResultListGoToPage"))
                {
                    // perform action
                    result = ResultListGoToPageInternal();
                    // Runs only once the Internal method has returned. If that method throws,
                    // neither this call nor the credit record happens.
                    ExecuteAfterActionMetaAction(@"ResultListGoToPage");
                    // The view is credited only when IsActionSuccesful reports success. The key is
                    // prefixed with ScreenCode, so a ScreenCode of "S1" yields
                    // "S1.ObjectContextManagementBulkAction.ResultListGoToPage".
                    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode +".ObjectContextManagementBulkAction.ResultListGoToPage", @"ObjectContextManagementBulkAction", @"CommonBusiness"); }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before View so a full-page render of ViewName
                        // has them ready. Ajax requests skip this and return the empty result.
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Lacking credits gives the same outcome as a failed before-action: a message,
                // then a full redraw for non-ajax requests only.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>This method should be overriden to process parameters which are passed by ajax requests before Model is initialized.</summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Copies all eleven stored ResultListGoToPage fields onto the model, seven of them
            // into Model.SearchCriteria.Value. It dereferences Model and SearchCriteria.Value, so
            // both must be non-null when it runs.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.FieldName.Value = _resultListGoToPageFieldName;
            Model.SearchCriteria.Value.ObjectClassName.Value = _resultListGoToPageObjectClassName;
        }

        /// <summary>Describes how both HTTP-GET and HTTP-POST events should be handled. Please override if needed.</summary>
        /// <returns>Returns view model.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(ObjectContextManagementBulkActionPerspectiveEnum? perspective, ObjectContextManagementBulkActionInitActionEnum? currentInitAction)
        {
            // Only perspective and init action are bound. There is no storage branch, so this
            // action never calls UpdateCurrentContextUrl or any bound-argument processing.
            _currentPerspective = perspective;
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // A null callback means a model built here receives no search values from the
                // request.
                InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // Uses the key "ObjectContextManagementBulkAction.ResetSearchAjax". The gate order
            // matches the other actions.
            if (HasCreditsToPerformAction(@"ObjectContextManagementBulkAction.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction(@"ResetSearchAjax"))
                {
                    // perform action
                    result = ResetSearchAjaxInternal();
                    // Runs only after ResetSearchAjaxInternal has returned and the before-action
                    // meta action succeeded.
                    ExecuteAfterActionMetaAction(@"ResetSearchAjax");
                    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode +".ObjectContextManagementBulkAction.ResetSearchAjax", @"ObjectContextManagementBulkAction", @"CommonBusiness"); }
                }
                else
                {
                    // A failed before-action for an ajax reset returns the EmptyResult set above.
                    AddExecuteBeforeActionFailedMessage(@"ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the meta actions and the Internal method entirely.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>Describes how both HTTP-GET and HTTP-POST events should be handled. Please override if needed.</summary>
        /// <returns>Returns view model.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(ObjectContextManagementBulkActionPerspectiveEnum? perspective, ObjectContextManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, MetaObjectContextSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string fieldName, string objectClassName)
        {
            _currentPerspective = perspective;
            // popupModelKey is kept only in its field. ProcessSaveSearchAjaxBoundArguments does
            // not copy it onto the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxFieldName = fieldName;
            _saveSearchAjaxObjectClassName = objectClassName;
            // handling of endpoints with no model storage but otherwise directed to this page(e.g. search, continue to card)
            if (ModelStorageEnabled)
            {
                // Same storage-path rule as paging: the stored model is overwritten field by
                // field, and missing parameters become null.
                ProcessSaveSearchAjaxBoundArguments();
                // The context URL is refreshed only after the save-search values are on the model.
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // The save-search processing method is handed to InitializeModel so a new model
                // starts with the submitted criteria.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // The credit key differs from the view-credit key, which also carries the ScreenCode
            // prefix.
            if (HasCreditsToPerformAction(@"ObjectContextManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction(@"SaveSearchAjax"))
                {
                    // perform action
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction(@"SaveSearchAjax");
                    // With a ScreenCode of "S1", the credited key is
                    // "S1.ObjectContextManagementBulkAction.SaveSearchAjax".
                    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode +".ObjectContextManagementBulkAction.SaveSearchAjax", @"ObjectContextManagementBulkAction", @"CommonBusiness"); }
                }
                else
                {
                    // The message names the SaveSearchAjax action; a non-ajax request then gets
                    // the full view.
                    AddExecuteBeforeActionFailedMessage(@"SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>This method should be overriden to process parameters which are passed by ajax requests before Model is initialized.</summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Writes the same eleven model values as the paging method but reads the separate
            // _saveSearchAjax fields, so values bound by one action never feed the other.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.FieldName.Value = _saveSearchAjaxFieldName;
            Model.SearchCriteria.Value.ObjectClassName.Value = _saveSearchAjaxObjectClassName;
        }

        /// <summary>Describes how both HTTP-GET and HTTP-POST events should be handled. Please override if needed.</summary>
        /// <returns>Returns view model.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ObjectContextManagementBulkActionPerspectiveEnum? perspective, ObjectContextManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
        {
            // Quick search binds only the search text and the advanced-parameters flag.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // handling of endpoints with no model storage but otherwise directed to this page(e.g. search, continue to card)
            if (ModelStorageEnabled)
            {
                // Only two values are overwritten on a stored model. Paging, order, name and the
                // other criteria keep their stored values.
                ProcessQuickSearchAjaxBoundArguments();
                // The URL update happens after the two quick-search values are applied.
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // A newly built model gets just the text and flag; its other criteria keep
                // whatever InitializeModel gives them.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // Uses the key "ObjectContextManagementBulkAction.QuickSearchAjax".
            if (HasCreditsToPerformAction(@"ObjectContextManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction(@"QuickSearchAjax"))
                {
                    // perform action
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction(@"QuickSearchAjax");
                    // The view is credited only on success, with ScreenCode prefixed to the key.
                    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode +".ObjectContextManagementBulkAction.QuickSearchAjax", @"ObjectContextManagementBulkAction", @"CommonBusiness"); }
                }
                else
                {
                    // Ajax quick searches that fail this gate return the EmptyResult with the
                    // message only.
                    AddExecuteBeforeActionFailedMessage(@"QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Non-ajax requests without credits get the full view redrawn after
                // InitializeElements.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>This method should be overriden to process parameters which are passed by ajax requests before Model is initialized.</summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Sets only these two values. For example, a StartIdx already stored on the model
            // survives a quick search, while a null allWords2Search clears the search text.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion
    }
}
