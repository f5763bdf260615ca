/*
 * Serves the support-data search screen: paging a result list, resetting, saving, quick search and
 * advanced search, on a controller whose model holds search criteria and paging state. Each action
 * with parameters stores its bound request values in its own fields. When model storage is
 * enabled, an overridable Process...BoundArguments method copies those fields into the model and
 * the context URL is refreshed. Every action then runs one gate: credit check, before meta action,
 * the matching ...Internal method, after meta action, and a credit record on success. The
 * parameterless overloads call the full ones with the Default perspective and null for every other
 * value.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.EventsEngine;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{    
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
    {
        /// <summary>
        /// Accepts GET and POST with every search and paging value as an optional argument; a value
        /// absent from the request binds as null. The result is whatever ResultListGoToPageInternal
        /// returns, or a fallback when a gate fails.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(SupportDataManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupportDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string description, SupportDataAccessTypeDataContract? accessType, SupportDataTypeDataContract? type)
        {
            // Arguments go into fields first because ProcessResultListGoToPageBoundArguments reads
            // the fields, not the parameters, so an override can change how they reach the model.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            _resultListGoToPageDescription = description;
            _resultListGoToPageAccessType = accessType;
            _resultListGoToPageType = type;
            // With storage disabled the fields are still set, but the model and the context URL
            // keep their earlier state.
            if (this.ModelStorageEnabled)
            {
                // Runs before UpdateCurrentContextUrl so the URL is refreshed after the model
                // already holds the new page and criteria.
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // This default stays in place when a gate fails on an Ajax request, so such a caller
            // gets an empty response and only the message added to the controller.
            ActionResult resultListGoToPageResult = new EmptyResult();

            // The key checked here is the bare "SupportDataManagement.ResultListGoToPage"; the
            // credit recorded below uses the same name prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("SupportDataManagement.ResultListGoToPage"))
            {
                // When this returns false, ResultListGoToPageInternal and the after meta action
                // are both skipped and no credit is recorded.
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    resultListGoToPageResult = this.ResultListGoToPageInternal();
                    // Runs whether or not the action succeeded; only the credit record below
                    // depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");

                    if(this.IsActionSuccesful())
                    {
                        // The action key joins ScreenCode with the action path, so a ScreenCode of
                        // S gives "S.SupportDataManagement.ResultListGoToPage".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataManagement.ResultListGoToPage", "SupportDataManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // A non-Ajax request gets the full view rebuilt from ViewName and the current
                    // Model, with InitializeElements called first, so the failure message is shown
                    // on the page.
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                    
                        resultListGoToPageResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the failed before meta action, but with the
                // insufficient-credits message.
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    resultListGoToPageResult = this.View(this.ViewName, this.Model);
                }
            }

            return resultListGoToPageResult;
        }

        /// <summary>
        /// Passes the Default perspective and null for the rest; with model storage enabled this
        /// writes null into every value the full overload binds, so PageNumber becomes null instead
        /// of keeping the previous page.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(SupportDataManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Assigns every value unconditionally, so a null field clears the matching model value
        /// rather than leaving it. Being virtual, an override can skip or transform individual
        /// values before the action body runs.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Search criteria live under SearchCriteria.Value, while PageNumber,
            // CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit directly on the
            // model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.AccessType.Value = _resultListGoToPageAccessType;
            Model.SearchCriteria.Value.Type.Value = _resultListGoToPageType;

        }

/// <summary>
/// Takes only the perspective, so it binds no criteria and skips the model storage and context URL
/// step; any change to the search state is left to ResetSearchAjaxInternal.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(SupportDataManagementPerspectiveEnum? perspective)
        {
            _currentPerspective = perspective;

            ActionResult resetSearchAjaxResult = new EmptyResult();

            // Same credit and meta action gate as ResultListGoToPage; on an Ajax request any
            // failed gate returns an empty result.
            if (this.HasCreditsToPerformAction("SupportDataManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    resetSearchAjaxResult = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataManagement.ResetSearchAjax", "SupportDataManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                    
                        resetSearchAjaxResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    resetSearchAjaxResult = this.View(this.ViewName, this.Model);
                }
            }

            return resetSearchAjaxResult;
        }

        /// <summary>
        /// Calls the full overload with the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(SupportDataManagementPerspectiveEnum.Default);
        }

/// <summary>
/// Binds the same values as ResultListGoToPage plus popupModelKey, into a separate set of
/// _saveSearchAjax fields so this action's input never overwrites another action's fields.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(SupportDataManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupportDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string description, SupportDataAccessTypeDataContract? accessType, SupportDataTypeDataContract? type)
        {
            _currentPerspective = perspective;
            // popupModelKey stays in this field only; ProcessSaveSearchAjaxBoundArguments does not
            // copy it into the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxAccessType = accessType;
            _saveSearchAjaxType = type;
            if (this.ModelStorageEnabled)
            {
                // Same order as the other actions: the model is filled first, then the context URL
                // is refreshed from it.
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult saveSearchAjaxResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("SupportDataManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // When storage is enabled, SaveSearchAjaxInternal runs against a model that
                    // already holds the submitted criteria and paging values.
                    saveSearchAjaxResult = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataManagement.SaveSearchAjax", "SupportDataManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                    
                        saveSearchAjaxResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    saveSearchAjaxResult = this.View(this.ViewName, this.Model);
                }
            }

            return saveSearchAjaxResult;
        }

        /// <summary>
        /// Fourteen arguments: the Default perspective, then null for popupModelKey and for each
        /// search and paging value.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(SupportDataManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Mirrors ProcessResultListGoToPageBoundArguments value for value, reading the
        /// _saveSearchAjax fields instead.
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
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.AccessType.Value = _saveSearchAjaxAccessType;
            Model.SearchCriteria.Value.Type.Value = _saveSearchAjaxType;

        }




/// <summary>
/// Binds only the free-text words and the advanced-parameters flag, so the other criteria, paging
/// values and order already in the model keep their earlier values.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(SupportDataManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult quickSearchAjaxResult = new EmptyResult();

            // Credit key and meta action name are both "QuickSearchAjax", matching this action's
            // name.
            if (this.HasCreditsToPerformAction("SupportDataManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    quickSearchAjaxResult = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataManagement.QuickSearchAjax", "SupportDataManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                    
                        quickSearchAjaxResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    quickSearchAjaxResult = this.View(this.ViewName, this.Model);
                }
            }

            return quickSearchAjaxResult;
        }

        /// <summary>
        /// With storage enabled this clears AllWords2Search and DisplayAdvancedParams in the model
        /// to null.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(SupportDataManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Writes just the two quick-search values; all other model values are left untouched.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;

        }

/// <summary>
/// Binds the same thirteen values as ResultListGoToPage, held in _advancedSearchAjax fields so each
/// action's bound input stays separate.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(SupportDataManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupportDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string description, SupportDataAccessTypeDataContract? accessType, SupportDataTypeDataContract? type)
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
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxAccessType = accessType;
            _advancedSearchAjaxType = type;
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult advancedSearchAjaxResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("SupportDataManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // When storage is enabled, AdvancedSearchAjaxInternal sees the model already
                    // updated.
                    advancedSearchAjaxResult = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataManagement.AdvancedSearchAjax", "SupportDataManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                    
                        advancedSearchAjaxResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    advancedSearchAjaxResult = this.View(this.ViewName, this.Model);
                }
            }

            return advancedSearchAjaxResult;
        }

        /// <summary>
        /// Passes the Default perspective and twelve nulls, one for each search and paging value.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(SupportDataManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
