/*
 * Handles the search-related Ajax actions of the TSA provider bulk-action screen, plus the binding
 * step for the result-list page change. Each action stores its request arguments in per-action
 * fields. When model storage is enabled, it copies those fields into the existing Model at once
 * and updates the context URL. Otherwise, when no model exists yet, it builds one and passes the
 * matching Process…BoundArguments method to InitializeModel. Every action then runs the same
 * sequence: credit check, before-action meta action, the Internal implementation, after-action
 * meta action, and credit booking on success.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;

    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Copies the _resultListGoToPage* fields into Model and its SearchCriteria. Every
        /// assignment is unconditional, so a null field clears the matching model value instead of
        /// keeping it. Model and Model.SearchCriteria.Value must both be non-null when this runs.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.ProviderName.Value = _resultListGoToPageProviderName;
            Model.SearchCriteria.Value.ServerURL.Value = _resultListGoToPageServerURL;
            Model.SearchCriteria.Value.TimeStampMode.Value = _resultListGoToPageTimeStampMode;
        }

        /// <summary>
        /// Resets the search without binding any request values. It passes null as the binding
        /// callback to InitializeModel, and the ModelStorageEnabled path has no binding step at
        /// all.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction)
        {
            _currentPerspective = perspective;

            // The model is built here only when storage is off and no model exists. When storage
            // is on, this block is skipped, and the code below relies on Model already being
            // present.
            if(!ModelStorageEnabled && Model == null)
            {
                // _currentPerspective was assigned from perspective just above, so this branch
                // puts back the same value, which may be null.
                if(!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, null, null);
                // The page name is set only on this freshly built model. A model that already
                // exists keeps its current page name.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProvider Bulk Action"));
            }
            // Ajax requests that fail the credit or before-action check end with this EmptyResult.
            // Their only feedback is the message added through the Add…Message call.
            ActionResult result = new EmptyResult();            
                       
            // The credit check uses the key without the ScreenCode prefix. The booking after
            // success prefixes it, so with ScreenCode "S" the booking key is
            // "S.TSAProviderManagementBulkAction.ResetSearchAjax".
            if(HasCreditsToPerformAction("TSAProviderManagementBulkAction.ResetSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
				    // The after-action meta action runs whatever the Internal method returned.
				    // Credits are booked only if IsActionSuccesful still holds after both have
				    // run.
				    result = ResetSearchAjaxInternal();				    
					ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if(IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.ResetSearchAjax", "TSAProviderManagementBulkAction", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Only full-page requests get the view back. InitializeElements runs first so
                    // the view is rendered with its elements set up.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits, neither meta action nor the Internal method runs.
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
        /// Accepts the full set of search criteria and paging state so the search can be saved.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode)
        {
			_currentPerspective = perspective;
			// popupModelKey is kept only in its field. ProcessSaveSearchAjaxBoundArguments does
			// not copy it into the model.
			_saveSearchAjaxPopupModelKey  = popupModelKey;
			_saveSearchAjaxAllWords2Search  = allWords2Search;
			_saveSearchAjaxPageNumber  = pageNumber;
			_saveSearchAjaxStartIdx  = startIdx;
			_saveSearchAjaxEndIdx  = endIdx;
			_saveSearchAjaxCurrentPagingStyle  = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams  = displayAdvancedParams;
			_saveSearchAjaxOrderParam  = orderParam;
			_saveSearchAjaxSearchExecuted  = searchExecuted;
			_saveSearchAjaxProviderName  = providerName;
			_saveSearchAjaxServerURL  = serverURL;
			_saveSearchAjaxTimeStampMode  = timeStampMode;			
			
            // With storage on, the request values go straight into the current Model. This
            // dereferences Model, which must therefore already exist. UpdateCurrentContextUrl runs
            // only after the model holds the new values.
            if(ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // Unlike ResetSearchAjax, this passes its binding method to InitializeModel, so
                // the new model can receive the request values.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProvider Bulk Action"));
            }
            ActionResult result = new EmptyResult();            
                       
            // From here the flow matches ResetSearchAjax, with the action name SaveSearchAjax used
            // for credits, meta actions and messages.
            if(HasCreditsToPerformAction("TSAProviderManagementBulkAction.SaveSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
				    result = SaveSearchAjaxInternal();				    
					ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if(IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.SaveSearchAjax", "TSAProviderManagementBulkAction", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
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
                if(!Request.IsAjaxRequest()) 
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		/// <summary>
		/// Same mapping as the result-list binding, but it reads the _saveSearchAjax* fields. A
		/// null argument, for example pageNumber left out of the request, sets
		/// Model.PageNumber.Value to null.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.ProviderName.Value = _saveSearchAjaxProviderName;
            Model.SearchCriteria.Value.ServerURL.Value = _saveSearchAjaxServerURL;
            Model.SearchCriteria.Value.TimeStampMode.Value = _saveSearchAjaxTimeStampMode;
        }

        /// <summary>
        /// Binds only the free-text words and the advanced-parameters flag. Paging, ordering and
        /// the other criteria stay as they are in the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
        {
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search  = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams  = displayAdvancedParams;			
			
            // In the storage-enabled path, Model must already be non-null, because
            // ProcessQuickSearchAjaxBoundArguments writes into it.
            if(ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // A model built here gets only the two quick-search values from the binding
                // callback.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProvider Bulk Action"));
            }
            ActionResult result = new EmptyResult();            
                       
            // The credit, meta-action and view fallback handling is identical to the other
            // actions, keyed by QuickSearchAjax.
            if(HasCreditsToPerformAction("TSAProviderManagementBulkAction.QuickSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
				    result = QuickSearchAjaxInternal();				    
					ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if(IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.QuickSearchAjax", "TSAProviderManagementBulkAction", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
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
                if(!Request.IsAjaxRequest()) 
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		/// <summary>
		/// The only two assignments here are these. If allWords2Search is null, the model's word
		/// search is cleared.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Takes the same criteria as SaveSearchAjax except popupModelKey, and stores them in the
        /// _advancedSearchAjax* fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode)
        {
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search  = allWords2Search;
			_advancedSearchAjaxPageNumber  = pageNumber;
			_advancedSearchAjaxStartIdx  = startIdx;
			_advancedSearchAjaxEndIdx  = endIdx;
			_advancedSearchAjaxCurrentPagingStyle  = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams  = displayAdvancedParams;
			_advancedSearchAjaxOrderParam  = orderParam;
			_advancedSearchAjaxSearchExecuted  = searchExecuted;
			_advancedSearchAjaxProviderName  = providerName;
			_advancedSearchAjaxServerURL  = serverURL;
			_advancedSearchAjaxTimeStampMode  = timeStampMode;			
			
            // Same ordering as in SaveSearchAjax: the values are bound into the existing Model
            // first, then the context URL is updated.
            if(ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // ProcessAdvancedSearchAjaxBoundArguments is called but not shown here. It is
                // passed to InitializeModel the same way the other actions pass their binding
                // methods.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProvider Bulk Action"));
            }
            ActionResult result = new EmptyResult();            
                       
            // Credits are checked and booked under the AdvancedSearchAjax names, following the
            // same pattern as the other actions.
            if(HasCreditsToPerformAction("TSAProviderManagementBulkAction.AdvancedSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
				    result = AdvancedSearchAjaxInternal();				    
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");                    
                    if(IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.AdvancedSearchAjax", "TSAProviderManagementBulkAction", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The failure path on insufficient credits matches the other actions: a message is
                // added, and a full view is returned only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) 
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

    }
}
