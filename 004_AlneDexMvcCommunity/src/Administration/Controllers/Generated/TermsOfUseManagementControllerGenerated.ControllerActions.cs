/*
 * Binds request values for the terms-of-use search screen onto its model and runs three actions
 * through one shared gate: going to a result page, resetting the search and saving the search.
 * Each parameterized action first stages its arguments in per-action backing fields, turning the
 * publication-date string into a nullable DateTime. A matching Process…BoundArguments method later
 * copies those fields into Model.SearchCriteria and the paging and display flags. When model
 * storage is enabled the copy happens at once; otherwise, if no model exists yet, the copy method
 * is handed to InitializeModel as a callback. Every action then checks credits, runs the before
 * hook, the …Internal worker and the after hook, and charges a view credit only on success.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;


namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    // Base class for controller 'TermsOfUseManagement'
    public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
    {
        #region Controller Actions

        // Controller action 'ChangePagingStyle'

        #region Backing Fields

        private string _changePagingStyleAllWords2Search;
        /// <summary>
        /// Staged values for the paging-style change, one per search or paging property; each is
        /// nullable, so an absent value reaches the model as null rather than as a type default
        /// such as 0 or false.
        /// </summary>
        private Nullable<int> _changePagingStylePageNumber;
        private Nullable<long> _changePagingStyleStartIdx;
        private Nullable<long> _changePagingStyleEndIdx;
        private Nullable<int> _changePagingStyleCurrentPagingStyle;
        private Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        private Nullable<TermsOfUseSearchOrderParamDataContract> _changePagingStyleOrderParam;
        private Nullable<bool> _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private Nullable<TargetTypesDataContract> _changePagingStyleTarget;
        private Nullable<int> _changePagingStylePublishedVersion;
        private Nullable<DateTime> _changePagingStylePublicationDateFrom;

        #endregion

        // Protected action method not to be exposed to the outside world
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            
            // Copies every staged value over the model, nulls included, so a value missing here
            // sets the matching criterion or flag to null instead of keeping its earlier value.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.Target.Value = _changePagingStyleTarget;
            Model.SearchCriteria.Value.PublishedVersion.Value = _changePagingStylePublishedVersion;
            Model.SearchCriteria.Value.PublicationDateFrom.Value = _changePagingStylePublicationDateFrom;
        }

        /// <summary>
        /// Accepts both GET and POST, so a page link and a posted form can reach the same action;
        /// every parameter is nullable because any of them may be absent from the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(
            Nullable<TermsOfUseManagementPerspectiveEnum> perspective,
            string allWords2Search,
            Nullable<int> pageNumber,
            Nullable<long> startIdx,
            Nullable<long> endIdx,
            Nullable<int> currentPagingStyle,
            Nullable<bool> displayAdvancedParams,
            Nullable<TermsOfUseSearchOrderParamDataContract> orderParam,
            Nullable<bool> searchExecuted,
            string name,
            Nullable<TargetTypesDataContract> target,
            Nullable<int> publishedVersion,
            string publicationDateFrom)
        {
            // Arguments are only staged here; Model is not touched until the storage or
            // initialization branch below decides when ProcessResultListGoToPageBoundArguments
            // runs.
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
            _resultListGoToPageTarget = target;
            _resultListGoToPagePublishedVersion = publishedVersion;
             // The date arrives as raw text and is parsed with DateTime.TryParse under the current
             // culture; null, empty or unparsable text such as "abc" gives null rather than an
             // error, and that null later clears PublicationDateFrom in the model.
             DateTime _resultListGoToPagePublicationDateFromTryParse;
             if (DateTime.TryParse(publicationDateFrom, out _resultListGoToPagePublicationDateFromTryParse))
             {
                 _resultListGoToPagePublicationDateFrom = _resultListGoToPagePublicationDateFromTryParse;
             }
             else
             {
                 _resultListGoToPagePublicationDateFrom = null;
             }

            // With model storage enabled, the staged values are written into Model straight away,
            // and only after that copy is the current context URL updated.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage, a model is built only when none exists; the bound-argument method
            // is passed as a callback so InitializeModel can apply the request values while
            // building it, and the page name is then set from the screen label lookup for
            // ScreenCode with "Terms & Conditions".
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Only this action sets AvoidCallingInitTransaction before initializing;
                // ResetSearchAjax and SaveSearchAjax leave it as it was.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
            }
            // EmptyResult is the fallback: an AJAX request that fails the credit or before-action
            // check gets an empty response, while a normal request gets the view re-rendered.
            ActionResult result = new EmptyResult();
            // The credit check key is qualified by controller but not by ScreenCode, unlike the
            // key charged further down.
            if (HasCreditsToPerformAction("TermsOfUseManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();
                    // The after hook runs whatever the worker returned; only afterwards is
                    // IsActionSuccesful consulted, so a view credit is charged just for successful
                    // runs.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful())
                    {
                        // The charged key prefixes ScreenCode to the action path; for a ScreenCode
                        // of "S1" it becomes "S1.TermsOfUseManagement.ResultListGoToPage".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.ResultListGoToPage", "TermsOfUseManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        // On a non-AJAX failure the elements are initialized before the full view
                        // is returned with the current model, so a regular browser request still
                        // gets the page rather than a blank response.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same pattern: a message is recorded, AJAX
                // callers get the empty result, and other requests get the re-rendered view.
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
        /// Parameterless overload that delegates with the Default perspective and every other
        /// argument null, so the date parse fails and each staged search value is null.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(
                TermsOfUseManagementPerspectiveEnum.Default,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null);
        }

        // Controller action 'ResultListGoToPage'

        #region Backing Fields

        private string _resultListGoToPageAllWords2Search;
        /// <summary>
        /// Staged copies of the ResultListGoToPage arguments; they are kept on the controller
        /// instance so they are still there when InitializeModel calls back into
        /// ProcessResultListGoToPageBoundArguments.
        /// </summary>
        private Nullable<int> _resultListGoToPagePageNumber;
        private Nullable<long> _resultListGoToPageStartIdx;
        private Nullable<long> _resultListGoToPageEndIdx;
        private Nullable<int> _resultListGoToPageCurrentPagingStyle;
        private Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        private Nullable<TermsOfUseSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        private Nullable<bool> _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private Nullable<TargetTypesDataContract> _resultListGoToPageTarget;
        private Nullable<int> _resultListGoToPagePublishedVersion;
        private Nullable<DateTime> _resultListGoToPagePublicationDateFrom;

        #endregion

        // Protected action method not to be exposed to the outside world
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            
            // Runs either directly from the action or as the InitializeModel callback; in both
            // cases Model and Model.SearchCriteria.Value must be non-null when it runs, because
            // every line dereferences them.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Target.Value = _resultListGoToPageTarget;
            Model.SearchCriteria.Value.PublishedVersion.Value = _resultListGoToPagePublishedVersion;
            Model.SearchCriteria.Value.PublicationDateFrom.Value = _resultListGoToPagePublicationDateFrom;
        }

        /// <summary>
        /// Reset takes only the perspective; with no search values to stage, there is no
        /// storage-enabled copy step and initialization gets no bound-argument callback.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(
            Nullable<TermsOfUseManagementPerspectiveEnum> perspective)
        {
            _currentPerspective = perspective;

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The null callback means a freshly built model carries only what InitializeModel
                // itself sets up, with no request values applied.
                InitializeModel(false, null, null, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // For a ScreenCode of "S1" the charged key is
                        // "S1.TermsOfUseManagement.ResetSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.ResetSearchAjax", "TermsOfUseManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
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
        /// Parameterless overload that delegates with the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(
                TermsOfUseManagementPerspectiveEnum.Default);
        }

        /// <summary>
        /// Stages the same search values as ResultListGoToPage plus popupModelKey, which is stored
        /// but not copied into the model by ProcessSaveSearchAjaxBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(
            Nullable<TermsOfUseManagementPerspectiveEnum> perspective,
            string popupModelKey,
            string allWords2Search,
            Nullable<int> pageNumber,
            Nullable<long> startIdx,
            Nullable<long> endIdx,
            Nullable<int> currentPagingStyle,
            Nullable<bool> displayAdvancedParams,
            Nullable<TermsOfUseSearchOrderParamDataContract> orderParam,
            Nullable<bool> searchExecuted,
            string name,
            Nullable<TargetTypesDataContract> target,
            Nullable<int> publishedVersion,
            string publicationDateFrom)
        {
            _currentPerspective = perspective;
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
            _saveSearchAjaxTarget = target;
            _saveSearchAjaxPublishedVersion = publishedVersion;
             DateTime _saveSearchAjaxPublicationDateFromTryParse;
             // Same culture-dependent parse as in ResultListGoToPage: null, empty or unreadable
             // text leaves the staged date null.
             if (DateTime.TryParse(publicationDateFrom, out _saveSearchAjaxPublicationDateFromTryParse))
             {
                 _saveSearchAjaxPublicationDateFrom = _saveSearchAjaxPublicationDateFromTryParse;
             }
             else
             {
                 _saveSearchAjaxPublicationDateFrom = null;
             }

            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Unlike ResultListGoToPage, AvoidCallingInitTransaction is not set here before
                // initializing, so its current value applies.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // For a ScreenCode of "S1" the charged key is
                        // "S1.TermsOfUseManagement.SaveSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.SaveSearchAjax", "TermsOfUseManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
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
        /// Delegates with the Default perspective and the thirteen remaining arguments null,
        /// popupModelKey included.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(
                TermsOfUseManagementPerspectiveEnum.Default,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null);
        }

        // Controller action 'SaveSearchAjax'

        #region Backing Fields

        private string _saveSearchAjaxAllWords2Search;
        /// <summary>
        /// Staged SaveSearchAjax search values, matching the ResultListGoToPage set one for one and
        /// read back by ProcessSaveSearchAjaxBoundArguments.
        /// </summary>
        private Nullable<int> _saveSearchAjaxPageNumber;
        private Nullable<long> _saveSearchAjaxStartIdx;
        private Nullable<long> _saveSearchAjaxEndIdx;
        private Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        private Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        private Nullable<TermsOfUseSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        private Nullable<bool> _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private Nullable<TargetTypesDataContract> _saveSearchAjaxTarget;
        private Nullable<int> _saveSearchAjaxPublishedVersion;
        private Nullable<DateTime> _saveSearchAjaxPublicationDateFrom;

        #endregion

        // Protected action method not to be exposed to the outside world
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            
            // Writes the same twelve model properties as the other two bound-argument methods, so
            // all three leave the search model in the same shape for the same inputs.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Target.Value = _saveSearchAjaxTarget;
            Model.SearchCriteria.Value.PublishedVersion.Value = _saveSearchAjaxPublishedVersion;
            Model.SearchCriteria.Value.PublicationDateFrom.Value = _saveSearchAjaxPublicationDateFrom;
        }

        #endregion
    }
}
