/*
 * Binds search arguments from requests to a contract-notice management screen onto the
 * controller's model and runs each search action behind credit and hook checks. Each public action
 * copies its parameters into per-action fields. When model storage is enabled, it then calls a
 * virtual Process…BoundArguments method that writes those fields into Model, and refreshes the
 * context URL. Next it checks credits and a before-action hook, runs the matching Internal method,
 * runs the after-action hook and records a credit view on success. On failure, a message is added
 * and the full view is rendered only for non-AJAX requests. Parameterless overloads delegate with
 * the Default perspective and all-null arguments.
 */
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumb;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Scripts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Translator.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Security;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
    {

        /// <summary>
        /// Writes the save-search fields into Model. Some go to top-level model properties, while
        /// search terms, paging indexes and order go into SearchCriteria.Value.
        /// SearchCriteria.Value must therefore already hold an object, since this method only
        /// dereferences it. Being virtual, a subclass can change or extend what is bound.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments() {
                    Model.ExternalId.Value = _saveSearchAjaxExternalId;
                    Model.LogicalId.Value = _saveSearchAjaxLogicalId;
                    Model.CompanyCode.Value = _saveSearchAjaxCompanyCode;
                    Model.LanguageCode.Value = _saveSearchAjaxLanguageCode;
                    // The single VAT argument is stored in the property named for plural VAT
                    // numbers.
                    Model.AuthorityVatNumbers.Value = _saveSearchAjaxAuthorityVat;
                    Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
                    // PageNumber lives on the model itself, while the StartIdx/EndIdx range below
                    // lives in the search criteria. Code that pages results must read both places.
                    Model.PageNumber.Value = _saveSearchAjaxPageNumber;
                    Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
                    Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
                    Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
                    Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
                    Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
                    // SearchExecuted is model state rather than a criterion, so it travels with
                    // the page, not with the search filter.
                    Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
                    Model.SearchCriteria.Value.AuthorityName.Value = _saveSearchAjaxAuthorityName;
                    Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
                    Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
                    Model.SearchCriteria.Value.MainCategory.Value = _saveSearchAjaxMainCategory;
                    Model.MainCategoryText.Value = _saveSearchAjaxMainCategoryText;
                    Model.SearchCriteria.Value.CategorizationSystemCode.Value = _saveSearchAjaxCategorizationSystemCode;
                    Model.SearchCriteria.Value.Country.Value = _saveSearchAjaxCountry;
                    Model.SearchCriteria.Value.Region.Value = _saveSearchAjaxRegion;
                    Model.SearchCriteria.Value.Regulation.Value = _saveSearchAjaxRegulation;
                    Model.SearchCriteria.Value.RequestType.Value = _saveSearchAjaxRequestType;
                    Model.SearchCriteria.Value.RequestStatus.Value = _saveSearchAjaxRequestStatus;
                    Model.SearchCriteria.Value.ProcedureType.Value = _saveSearchAjaxProcedureType;
                    // The six date bounds are copied as the fields hold them, with no parsing or
                    // range check here.
                    Model.SearchCriteria.Value.PublishDateFrom.Value = _saveSearchAjaxPublishDateFrom;
                    Model.SearchCriteria.Value.PublishDateTo.Value = _saveSearchAjaxPublishDateTo;
                    Model.SearchCriteria.Value.TendersDeadlineFrom.Value = _saveSearchAjaxTendersDeadlineFrom;
                    Model.SearchCriteria.Value.TendersDeadlineTo.Value = _saveSearchAjaxTendersDeadlineTo;
                    Model.SearchCriteria.Value.OpenDateFrom.Value = _saveSearchAjaxOpenDateFrom;
                    Model.SearchCriteria.Value.OpenDateTo.Value = _saveSearchAjaxOpenDateTo;
                }

        /// <summary>
        /// The action answers both GET and POST, so arguments may arrive in the query string or in
        /// the form body.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ContractNoticeManagementIFramePerspectiveEnum? perspective, String externalId, String logicalId, String companyCode, String languageCode, String authorityVat, String allWords2Search, Boolean? displayAdvancedParams)
        {
                    // _currentPerspective is shared by all actions in this class, so each call
                    // overwrites the value left by the previous one.
                    _currentPerspective = perspective;
                    _quickSearchAjaxExternalId = externalId;
                    _quickSearchAjaxLogicalId = logicalId;
                    _quickSearchAjaxCompanyCode = companyCode;
                    _quickSearchAjaxLanguageCode = languageCode;
                    _quickSearchAjaxAuthorityVat = authorityVat;
                    _quickSearchAjaxAllWords2Search = allWords2Search;
                    _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
                // Model is only updated when storage is enabled. Otherwise the fields are still
                // set, but Model and the context URL keep their earlier values.
                if (ModelStorageEnabled)
                {
                    ProcessQuickSearchAjaxBoundArguments();
                    UpdateCurrentContextUrl();
                }
                // EmptyResult is the fallback. An AJAX request that fails the credit or hook check
                // returns it unchanged, with only the added message to show the failure.
                ActionResult actionResult = new EmptyResult();
                // The credit check uses a key without the ScreenCode prefix, unlike the key
                // charged after success.
                if (HasCreditsToPerformAction("ContractNoticeManagementIFrame.QuickSearchAjax"))
                {
                    // A false result from the before-action hook skips the search, the
                    // after-action hook and the credit charge.
                    if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                        actionResult = QuickSearchAjaxInternal();
                    // The after-action hook runs whenever the Internal method returned, whatever
                    // its outcome. Only the charge below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The charged key is prefixed with ScreenCode. With ScreenCode "S", it
                        // becomes "S.ContractNoticeManagementIFrame.QuickSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ContractNoticeManagementIFrame.QuickSearchAjax", "ContractNoticeManagementIFrame", "Community");
                    }
                }
                else
                {
                        AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                        // Only a full-page request needs InitializeElements before the view is
                        // rendered. AJAX callers get the EmptyResult instead.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                        // Same fallback as the hook failure, but with the insufficient-credits
                        // message.
                        AddCreditsInsufficientMessage();
                        if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                        }
                }
                    return actionResult;
                }

        /// <summary>
        /// Delegates with the Default perspective and seven nulls. As a result, Model receives
        /// nulls for every quick-search property when storage is enabled.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(ContractNoticeManagementIFramePerspectiveEnum.Default, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Binds only the seven quick-search values. Paging, ordering and the advanced criteria in
        /// Model keep whatever they held before.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments() {
                    Model.ExternalId.Value = _quickSearchAjaxExternalId;
                    Model.LogicalId.Value = _quickSearchAjaxLogicalId;
                    Model.CompanyCode.Value = _quickSearchAjaxCompanyCode;
                    Model.LanguageCode.Value = _quickSearchAjaxLanguageCode;
                    Model.AuthorityVatNumbers.Value = _quickSearchAjaxAuthorityVat;
                    Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
                    Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
                }
        /// <summary>
        /// Accepts every search criterion as a separate argument. Date bounds arrive as strings and
        /// are parsed below, and status and order arrive as nullable enums.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ContractNoticeManagementIFramePerspectiveEnum? perspective, String externalId, String logicalId, String companyCode, String languageCode, String authorityVat, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String authorityName, String reference, String description, String mainCategory, String mainCategoryText, String categorizationSystemCode, String country, String region, String regulation, String requestType, Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? requestStatus, String procedureType, String publishDateFrom, String publishDateTo, String tendersDeadlineFrom, String tendersDeadlineTo, String openDateFrom, String openDateTo)
        {
                    _currentPerspective = perspective;
                    _advancedSearchAjaxExternalId = externalId;
                    _advancedSearchAjaxLogicalId = logicalId;
                    _advancedSearchAjaxCompanyCode = companyCode;
                    _advancedSearchAjaxLanguageCode = languageCode;
                    _advancedSearchAjaxAuthorityVat = authorityVat;
                    _advancedSearchAjaxAllWords2Search = allWords2Search;
                    _advancedSearchAjaxPageNumber = pageNumber;
                    _advancedSearchAjaxStartIdx = startIdx;
                    _advancedSearchAjaxEndIdx = endIdx;
                    _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
                    _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
                    _advancedSearchAjaxOrderParam = orderParam;
                    _advancedSearchAjaxSearchExecuted = searchExecuted;
                    _advancedSearchAjaxAuthorityName = authorityName;
                    _advancedSearchAjaxReference = reference;
                    _advancedSearchAjaxDescription = description;
                    _advancedSearchAjaxMainCategory = mainCategory;
                    _advancedSearchAjaxMainCategoryText = mainCategoryText;
                    _advancedSearchAjaxCategorizationSystemCode = categorizationSystemCode;
                    // Only country turns an empty string into null. For example, country ""
                    // becomes null, while region "" stays "". Downstream checks that treat empty
                    // and null differently will see this difference.
                    _advancedSearchAjaxCountry = System.String.IsNullOrEmpty(country) ? null : country;
                    _advancedSearchAjaxRegion = region;
                    _advancedSearchAjaxRegulation = regulation;
                    _advancedSearchAjaxRequestType = requestType;
                    _advancedSearchAjaxRequestStatus = requestStatus;
                    _advancedSearchAjaxProcedureType = procedureType;

                    // Each date bound uses DateTime.TryParse with the current culture's rules. A
                    // null, empty or unparseable string such as "abc" becomes null rather than an
                    // error, so a bad date silently drops that bound from the search.
                    DateTime parsedPublishDateFrom;
                    if (System.DateTime.TryParse(publishDateFrom, out parsedPublishDateFrom))
                    {
                        _advancedSearchAjaxPublishDateFrom = parsedPublishDateFrom;
                    }
                    else
                    {
                        _advancedSearchAjaxPublishDateFrom = null;
                    }
                    // Same parse-or-null rule for the upper publish bound. No check ensures From
                    // is not later than To.
                    DateTime parsedPublishDateTo;
                    if (System.DateTime.TryParse(publishDateTo, out parsedPublishDateTo))
                    {
                        _advancedSearchAjaxPublishDateTo = parsedPublishDateTo;
                    }
                    else
                    {
                        _advancedSearchAjaxPublishDateTo = null;
                    }
                    // Tender deadline bounds follow the same parse-or-null rule.
                    DateTime parsedTendersDeadlineFrom;
                    if (System.DateTime.TryParse(tendersDeadlineFrom, out parsedTendersDeadlineFrom))
                    {
                        _advancedSearchAjaxTendersDeadlineFrom = parsedTendersDeadlineFrom;
                    }
                    else
                    {
                        _advancedSearchAjaxTendersDeadlineFrom = null;
                    }
                    DateTime parsedTendersDeadlineTo;
                    if (System.DateTime.TryParse(tendersDeadlineTo, out parsedTendersDeadlineTo))
                    {
                        _advancedSearchAjaxTendersDeadlineTo = parsedTendersDeadlineTo;
                    }
                    else
                    {
                        _advancedSearchAjaxTendersDeadlineTo = null;
                    }
                    // Opening date bounds follow the same parse-or-null rule, completing the six
                    // parsed dates.
                    DateTime parsedOpenDateFrom;
                    if (System.DateTime.TryParse(openDateFrom, out parsedOpenDateFrom))
                    {
                        _advancedSearchAjaxOpenDateFrom = parsedOpenDateFrom;
                    }
                    else
                    {
                        _advancedSearchAjaxOpenDateFrom = null;
                    }
                    DateTime parsedOpenDateTo;
                    if (System.DateTime.TryParse(openDateTo, out parsedOpenDateTo))
                    {
                        _advancedSearchAjaxOpenDateTo = parsedOpenDateTo;
                    }
                    else
                    {
                        _advancedSearchAjaxOpenDateTo = null;
                    }
                // Parsing happens before this check, so the fields hold parsed values even when
                // Model is not updated.
                if (ModelStorageEnabled)
                {
                    ProcessAdvancedSearchAjaxBoundArguments();
                    UpdateCurrentContextUrl();
                }
                // Same EmptyResult fallback as the quick search: AJAX failures return nothing to
                // render.
                ActionResult actionResult = new EmptyResult();
                if (HasCreditsToPerformAction("ContractNoticeManagementIFrame.AdvancedSearchAjax"))
                {
                    // If the before-action hook refuses, AdvancedSearchAjaxInternal is not called
                    // and no credit is charged.
                    if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                        actionResult = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The credit key follows the same ScreenCode-prefixed form as the quick
                        // search, ending in AdvancedSearchAjax.
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ContractNoticeManagementIFrame.AdvancedSearchAjax", "ContractNoticeManagementIFrame", "Community");
                    }
                }
                else
                {
                        AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                        // A non-AJAX caller gets the full view rebuilt from Model, which already
                        // carries the bound criteria if storage was enabled.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                        // Insufficient credits leave the bound arguments in Model but skip the
                        // search entirely.
                        AddCreditsInsufficientMessage();
                        if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                        }
                }
                    return actionResult;
                }

        /// <summary>
        /// Passes the Default perspective and 31 nulls, one for each remaining parameter. The null
        /// date strings fail parsing and become null, and the null country stays null, so every
        /// criterion ends up unset.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(ContractNoticeManagementIFramePerspectiveEnum.Default,
                null, null, null, null, null, null,
                null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null,
                null, null, null, null, null, null);
        }
    }
}
