/*
 * Binds the paging and search parameters of an annual purchasing plan search screen and runs two
 * actions through one shared pipeline. Each action copies its arguments into fields of its own,
 * parsing the date and budget strings into nullable values. When ModelStorageEnabled is true, it
 * then copies those fields onto Model and calls UpdateCurrentContextUrl. The action body runs only
 * if the credit check and the before-action meta action both pass. Otherwise a message is added,
 * and for non-Ajax requests the view is rebuilt from Model. Each parameterless overload forwards
 * to its full overload with the Default perspective and every other argument null.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.BI.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Services.Contracts.App;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        #region ChangePagingStyle
        /// <summary>
        /// Accepts both GET and POST so the same paging change works from a link or a form post.
        /// Every argument is nullable or a string, so any field missing from the request simply
        /// binds as null rather than failing model binding.
        /// </summary>
        [AcceptVerbs((HttpVerbs.Get | HttpVerbs.Post))]
        public ActionResult ChangePagingStyle(System.Nullable<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, System.Nullable<long> businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, System.Nullable<AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract> baseState, string createAuthor, string versionAuthor)
        {
            // _currentPerspective is shared with ResultListGoToPage, so whichever action runs last
            // in a controller instance sets the perspective. A null perspective is stored as is.
            _currentPerspective = perspective;
            // The arguments are stored in fields first because
            // ProcessChangePagingStyleBoundArguments reads only these fields, not the parameters.
            // The fields must therefore be set before that method is called.
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleYear = year;
            // DateTime.TryParse without a provider uses the current thread culture. A null, empty
            // or unparsable string fails and leaves the field null, so a bad date silently drops
            // that filter instead of raising an error. For example, "2020-13-40" fails and clears
            // PublishingDateFrom.
            System.DateTime _tryParseOutputPublishingDateFrom;
            if (System.DateTime.TryParse(publishingDateFrom, out _tryParseOutputPublishingDateFrom)) {
                _changePagingStylePublishingDateFrom = _tryParseOutputPublishingDateFrom;
            }
            else {
                _changePagingStylePublishingDateFrom = null;
            }

            System.DateTime _tryParseOutputPublishingDateTo;
            if (System.DateTime.TryParse(publishingDateTo, out _tryParseOutputPublishingDateTo)) {
                _changePagingStylePublishingDateTo = _tryParseOutputPublishingDateTo;
            }
            else {
                _changePagingStylePublishingDateTo = null;
            }

            System.DateTime _tryParseOutputVersionDateFrom;
            if (System.DateTime.TryParse(versionDateFrom, out _tryParseOutputVersionDateFrom)) {
                _changePagingStyleVersionDateFrom = _tryParseOutputVersionDateFrom;
            }
            else {
                _changePagingStyleVersionDateFrom = null;
            }

            System.DateTime _tryParseOutputVersionDateTo;
            if (System.DateTime.TryParse(versionDateTo, out _tryParseOutputVersionDateTo)) {
                _changePagingStyleVersionDateTo = _tryParseOutputVersionDateTo;
            }
            else {
                _changePagingStyleVersionDateTo = null;
            }

            _changePagingStyleLocationCode = locationCode;
            _changePagingStyleLocationCodeText = locationCodeText;
            _changePagingStyleBusinessOperationId = businessOperationId;
            _changePagingStyleBusinessOperationIdText = businessOperationIdText;
            // Budget bounds are parsed with NumberStyles.Number against MvcCultureHelper.Current,
            // which allows surrounding whitespace, a leading or trailing sign, group separators
            // and a decimal point, but not currency symbols or exponents. With ',' as the group
            // separator and '.' as the decimal separator, "1,234.50" gives 1234.50, while "1.2E3"
            // fails and yields null.
            decimal _tryParseOutputBudgetGlobalValueFrom;
            if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _tryParseOutputBudgetGlobalValueFrom)) {
                _changePagingStyleBudgetGlobalValueFrom = _tryParseOutputBudgetGlobalValueFrom;
            }
            else {
                _changePagingStyleBudgetGlobalValueFrom = null;
            }

            decimal _tryParseOutputBudgetGlobalValueTo;
            if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _tryParseOutputBudgetGlobalValueTo)) {
                _changePagingStyleBudgetGlobalValueTo = _tryParseOutputBudgetGlobalValueTo;
            }
            else {
                _changePagingStyleBudgetGlobalValueTo = null;
            }

            _changePagingStyleBaseState = baseState;
            _changePagingStyleCreateAuthor = createAuthor;
            _changePagingStyleVersionAuthor = versionAuthor;
            // Model is updated only when ModelStorageEnabled is true. When it is false the fields
            // are still set but never copied onto Model here. UpdateCurrentContextUrl runs after
            // the copy, so it sees the updated Model.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // EmptyResult is the fallback. For an Ajax request that fails either gate, this empty
            // result is what the caller receives, and any feedback exists only as the added
            // message.
            ActionResult _actionResult = new EmptyResult();
            // The check key has no ScreenCode prefix, while the key passed to CreditViewAction
            // below is prefixed. If ScreenCode were "S", the credited key would be
            // "S.AnnualPurchasingPlanManagement.ChangePagingStyle".
            if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // ExecuteAfterActionMetaAction runs whenever the before hook passed, whether
                    // or not the internal action succeeded. Only the credit step below is
                    // conditional on IsActionSuccesful.
                    _actionResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.ChangePagingStyle", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before hook still leaves Model holding the bound arguments copied
                    // above, so a re-rendered view shows the values the user submitted.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Full requests get the complete view, and InitializeElements is called first
                    // so the view has its elements before View(ViewName, Model) renders it.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                // The insufficient-credits branch mirrors the failed-hook branch: a message is
                // added, and a view is rendered only when the request is not Ajax.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    _actionResult = View(ViewName, Model);
                }
            }

            return _actionResult;
        }

        public ActionResult ChangePagingStyle()
        {
            // All arguments except the perspective are null. Every date and budget parse therefore
            // fails, and each bound field ends up null, which resets the search criteria when
            // model storage is enabled.
            return ChangePagingStyle(AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// The method is virtual so a derived controller can change how bound arguments reach
        /// Model. It dereferences Model.SearchCriteria.Value, so Model and its SearchCriteria value
        /// must be non-null, or a NullReferenceException is thrown.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Values are assigned unconditionally, so a null field overwrites any criterion
            // already held in Model rather than keeping it.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted and the two
            // text values live directly on Model. The other values go into
            // Model.SearchCriteria.Value.
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Year.Value = _changePagingStyleYear;
            Model.SearchCriteria.Value.PublishingDateFrom.Value = _changePagingStylePublishingDateFrom;
            Model.SearchCriteria.Value.PublishingDateTo.Value = _changePagingStylePublishingDateTo;
            Model.SearchCriteria.Value.VersionDateFrom.Value = _changePagingStyleVersionDateFrom;
            Model.SearchCriteria.Value.VersionDateTo.Value = _changePagingStyleVersionDateTo;
            Model.SearchCriteria.Value.LocationCode.Value = _changePagingStyleLocationCode;
            Model.LocationCodeText.Value = _changePagingStyleLocationCodeText;
            Model.SearchCriteria.Value.BusinessOperationId.Value = _changePagingStyleBusinessOperationId;
            Model.BusinessOperationIdText.Value = _changePagingStyleBusinessOperationIdText;
            Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = _changePagingStyleBudgetGlobalValueFrom;
            Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = _changePagingStyleBudgetGlobalValueTo;
            Model.SearchCriteria.Value.BaseState.Value = _changePagingStyleBaseState;
            Model.SearchCriteria.Value.CreateAuthor.Value = _changePagingStyleCreateAuthor;
            Model.SearchCriteria.Value.VersionAuthor.Value = _changePagingStyleVersionAuthor;
        }
        #endregion ChangePagingStyle

        #region ResultListGoToPage
        /// <summary>
        /// Follows the same binding, gating and crediting pipeline as ChangePagingStyle, with the
        /// same parameter list and verbs. It uses the separate _resultListGoToPage fields and the
        /// ResultListGoToPage keys.
        /// </summary>
        [AcceptVerbs((HttpVerbs.Get | HttpVerbs.Post))]
        public ActionResult ResultListGoToPage(System.Nullable<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, System.Nullable<long> businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, System.Nullable<AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract> baseState, string createAuthor, string versionAuthor)
        {
            // Only _currentPerspective is shared with ChangePagingStyle. All the other values go
            // to fields used by this action alone.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageYear = year;
            // The same culture-dependent parsing applies here: any unparsable or missing date
            // leaves its field null.
            System.DateTime _tryParseOutputPublishingDateFrom;
            if (System.DateTime.TryParse(publishingDateFrom, out _tryParseOutputPublishingDateFrom)) {
                _resultListGoToPagePublishingDateFrom = _tryParseOutputPublishingDateFrom;
            }
            else {
                _resultListGoToPagePublishingDateFrom = null;
            }

            System.DateTime _tryParseOutputPublishingDateTo;
            if (System.DateTime.TryParse(publishingDateTo, out _tryParseOutputPublishingDateTo)) {
                _resultListGoToPagePublishingDateTo = _tryParseOutputPublishingDateTo;
            }
            else {
                _resultListGoToPagePublishingDateTo = null;
            }

            System.DateTime _tryParseOutputVersionDateFrom;
            if (System.DateTime.TryParse(versionDateFrom, out _tryParseOutputVersionDateFrom)) {
                _resultListGoToPageVersionDateFrom = _tryParseOutputVersionDateFrom;
            }
            else {
                _resultListGoToPageVersionDateFrom = null;
            }

            System.DateTime _tryParseOutputVersionDateTo;
            if (System.DateTime.TryParse(versionDateTo, out _tryParseOutputVersionDateTo)) {
                _resultListGoToPageVersionDateTo = _tryParseOutputVersionDateTo;
            }
            else {
                _resultListGoToPageVersionDateTo = null;
            }

            _resultListGoToPageLocationCode = locationCode;
            _resultListGoToPageLocationCodeText = locationCodeText;
            _resultListGoToPageBusinessOperationId = businessOperationId;
            _resultListGoToPageBusinessOperationIdText = businessOperationIdText;
            // A budget string that NumberStyles.Number cannot parse under MvcCultureHelper.Current
            // gives null rather than zero, so the lower or upper bound is dropped.
            decimal _tryParseOutputBudgetGlobalValueFrom;
            if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _tryParseOutputBudgetGlobalValueFrom)) {
                _resultListGoToPageBudgetGlobalValueFrom = _tryParseOutputBudgetGlobalValueFrom;
            }
            else {
                _resultListGoToPageBudgetGlobalValueFrom = null;
            }

            decimal _tryParseOutputBudgetGlobalValueTo;
            if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _tryParseOutputBudgetGlobalValueTo)) {
                _resultListGoToPageBudgetGlobalValueTo = _tryParseOutputBudgetGlobalValueTo;
            }
            else {
                _resultListGoToPageBudgetGlobalValueTo = null;
            }

            _resultListGoToPageBaseState = baseState;
            _resultListGoToPageCreateAuthor = createAuthor;
            _resultListGoToPageVersionAuthor = versionAuthor;
            // The copy into Model and UpdateCurrentContextUrl happen before the credit check, so
            // Model already reflects the request even when the action is refused.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            // For Ajax requests that fail either gate, this empty result is returned unchanged.
            ActionResult _actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // ResultListGoToPageInternal produces the result. The after hook then runs,
                    // and the action is credited only when IsActionSuccesful returns true.
                    _actionResult = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.ResultListGoToPage", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    // As in ChangePagingStyle, a non-Ajax request re-renders the view after
                    // InitializeElements so the failure message can be shown.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                // When credits are insufficient only the message is added, and nothing is
                // credited.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    _actionResult = View(ViewName, Model);
                }
            }

            return _actionResult;
        }

        /// <summary>
        /// Forwards with the Default perspective and all criteria null, which clears the stored
        /// search values when model storage is enabled.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        #endregion ResultListGoToPage
    }
}
