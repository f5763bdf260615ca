/*
 * Handles the saved, quick and advanced contract notice search actions of a partial MVC
 * controller. Each action first stores its bound request arguments in per-action fields. When
 * model storage is enabled, a matching Process…BoundArguments method then copies those fields into
 * the model and the context URL is refreshed. Next comes a credit check, then the before meta
 * action, the internal search and the after meta action, and a credited view is recorded only when
 * the action succeeds. Parameterless overloads call the full overloads with the Default
 * perspective and null for every other argument.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  using System;
  using System.Web;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.Common.Helper;
  using Fenlalio.CommonLibrary.Properties;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.Translator.Services.Contracts;
  using Fenlalio.Translator.Services.Contracts.Helpers;
  using Fenlalio.ReferenceData.Services.Contracts;
  using AlneDex.Services.Community.Contracts;
  using AlneDex.Services.Community.Contracts.Tendering;
  using AlneDex.Mvc.Community.Tendering.Models;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using Fenlalio.CommonLibrary.Common;
  
  public abstract partial class ContractNoticeManagementControllerGenerated: CommunityManagementControllerBase<ContractNoticeManagementModel>
   {
    /// <summary>
    /// Copies the save-search fields into the model. Most filters go into the nested SearchCriteria
    /// value, while page number, paging style, display and executed flags go onto the model itself.
    /// It reads only fields, so they must be set before it runs, and a field left null overwrites
    /// the model value with null.
    /// </summary>
    protected virtual void ProcessSaveSearchAjaxBoundArguments()
    {
        Model.ExternalId.Value = this._saveSearchAjaxExternalId;
        Model.LogicalId.Value = this._saveSearchAjaxLogicalId;
        Model.FromMarketplace.Value = this._saveSearchAjaxFromMarketplace;
        Model.AuthorityVatNumbers.Value = this._saveSearchAjaxAuthorityVat;
        // SearchCriteria.Value is dereferenced here and below, so that nested object must already
        // exist or this line throws a NullReferenceException.
        Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
        Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
        Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
        Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
        Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
        Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
        Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
        Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
        Model.SearchCriteria.Value.Reference.Value = this._saveSearchAjaxReference;
        Model.SearchCriteria.Value.Description.Value = this._saveSearchAjaxDescription;
        Model.SearchCriteria.Value.MainCategory.Value = this._saveSearchAjaxMainCategory;
        Model.MainCategoryText.Value = this._saveSearchAjaxMainCategoryText;
        Model.SearchCriteria.Value.CategorizationSystemCode.Value = this._saveSearchAjaxCategorizationSystemCode;
        Model.SearchCriteria.Value.Region.Value = this._saveSearchAjaxRegion;
        Model.SearchCriteria.Value.Regulation.Value = this._saveSearchAjaxRegulation;
        Model.SearchCriteria.Value.RequestStatus.Value = this._saveSearchAjaxRequestStatus;
        Model.SearchCriteria.Value.PublishDateFrom.Value = this._saveSearchAjaxPublishDateFrom;
        Model.SearchCriteria.Value.PublishDateTo.Value = this._saveSearchAjaxPublishDateTo;
        Model.SearchCriteria.Value.TendersDeadlineFrom.Value = this._saveSearchAjaxTendersDeadlineFrom;
        Model.SearchCriteria.Value.TendersDeadlineTo.Value = this._saveSearchAjaxTendersDeadlineTo;
        Model.SearchCriteria.Value.OpenDateFrom.Value = this._saveSearchAjaxOpenDateFrom;
        Model.SearchCriteria.Value.OpenDateTo.Value = this._saveSearchAjaxOpenDateTo;
    }

    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult QuickSearchAjax(ContractNoticeManagementPerspectiveEnum? perspective, string externalId, string logicalId, bool? fromMarketplace, string authorityVat, string allWords2Search, bool? displayAdvancedParams)
    {
        // Both actions in this file write this field, so the most recent call decides the
        // perspective. A null perspective from the request is stored as null rather than replaced
        // by Default.
        _currentPerspective = perspective;
        _quickSearchAjaxExternalId = externalId;
        _quickSearchAjaxLogicalId = logicalId;
        _quickSearchAjaxFromMarketplace = fromMarketplace;
        _quickSearchAjaxAuthorityVat = authorityVat;
        _quickSearchAjaxAllWords2Search = allWords2Search;
        _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

        // Arguments reach the model only when model storage is enabled. Otherwise they stay in the
        // fields, and the model and context URL are left as they were.
        if (ModelStorageEnabled)
        {
            this.ProcessQuickSearchAjaxBoundArguments();
            // Runs after the copy, so any model values it reads are already the new ones.
            this.UpdateCurrentContextUrl();
        }

        // EmptyResult is the fallback. An Ajax request refused by the credit or before-action
        // check gets an empty response, while a normal request gets the full view instead.
        ActionResult result = new EmptyResult();

        // The credit check runs after binding, so the model already holds the new arguments even
        // when the action is refused.
        if (this.HasCreditsToPerformAction("ContractNoticeManagement.QuickSearchAjax"))
        {
            if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
            {
                // The after meta action runs whether or not the internal search succeeded. Only
                // the CreditViewAction call below depends on IsActionSuccesful.
                result = this.QuickSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                
                if (this.IsActionSuccesful())
                {
                    // The charged key prefixes ScreenCode to the checked key. For example, a
                    // ScreenCode of X gives X.ContractNoticeManagement.QuickSearchAjax.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagement.QuickSearchAjax", "ContractNoticeManagement", "Community");
                }
            }
            else 
            {
                this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                
                // Non-Ajax requests re-render the page so the failure message can be shown,
                // calling InitializeElements before the view is built.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
        }
        else
        {
            // With insufficient credits the internal search and both meta actions are skipped
            // entirely.
            this.AddCreditsInsufficientMessage();

            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                result = View(ViewName, Model);
            }
        }

        return result;
    }

    public ActionResult QuickSearchAjax()
    {
        // Passes Default rather than null for the perspective and null for everything else. When
        // storage is enabled, binding then writes null over those six model values.
        return this.QuickSearchAjax(ContractNoticeManagementPerspectiveEnum.Default, default(string), default(string), default(bool?), default(string), default(string), default(bool?));
    }

    /// <summary>
    /// Copies only the six quick search arguments; paging, ordering and the other criteria already
    /// in the model are left untouched.
    /// </summary>
    protected virtual void ProcessQuickSearchAjaxBoundArguments()
    {
        Model.ExternalId.Value = this._quickSearchAjaxExternalId;
        Model.LogicalId.Value = this._quickSearchAjaxLogicalId;
        Model.FromMarketplace.Value = this._quickSearchAjaxFromMarketplace;
        Model.AuthorityVatNumbers.Value = this._quickSearchAjaxAuthorityVat;
        Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
        Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
    }

    /// <summary>
    /// Dates arrive as strings and are parsed in the method body, while enums, numbers and flags
    /// are bound already typed by MVC model binding.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult AdvancedSearchAjax(ContractNoticeManagementPerspectiveEnum? perspective, string externalId, string logicalId, bool? fromMarketplace, string authorityVat, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContractNoticePublicSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string region, string regulation, ContractNoticeStateDataContract? requestStatus, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
    {
        _currentPerspective = perspective;
        _advancedSearchAjaxExternalId = externalId;
        _advancedSearchAjaxLogicalId = logicalId;
        _advancedSearchAjaxFromMarketplace = fromMarketplace;
        _advancedSearchAjaxAuthorityVat = authorityVat;
        _advancedSearchAjaxAllWords2Search = allWords2Search;
        _advancedSearchAjaxPageNumber = pageNumber;
        _advancedSearchAjaxStartIdx = startIdx;
        _advancedSearchAjaxEndIdx = endIdx;
        _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
        _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
        _advancedSearchAjaxOrderParam = orderParam;
        _advancedSearchAjaxSearchExecuted = searchExecuted;
        _advancedSearchAjaxReference = reference;
        _advancedSearchAjaxDescription = description;
        _advancedSearchAjaxMainCategory = mainCategory;
        _advancedSearchAjaxMainCategoryText = mainCategoryText;
        _advancedSearchAjaxCategorizationSystemCode = categorizationSystemCode;
        _advancedSearchAjaxRegion = region;
        _advancedSearchAjaxRegulation = regulation;
        _advancedSearchAjaxRequestStatus = requestStatus;
        // Each date filter is parsed with DateTime.TryParse under the current culture. Null or
        // unparsable text yields a null filter instead of an error, so a malformed bound silently
        // drops out of the search rather than failing the request.
        var parsedPublishdatefrom = default(System.DateTime);
        if (DateTime.TryParse(publishDateFrom, out parsedPublishdatefrom))
        {
            _advancedSearchAjaxPublishDateFrom = parsedPublishdatefrom;
        }
        else
        {
            _advancedSearchAjaxPublishDateFrom = null;
        }
        // Same parse-or-null rule as above; a bound that parses keeps any time of day it carries.
        var parsedPublishdateto = default(System.DateTime);
        if (DateTime.TryParse(publishDateTo, out parsedPublishdateto))
        {
            _advancedSearchAjaxPublishDateTo = parsedPublishdateto;
        }
        else
        {
            _advancedSearchAjaxPublishDateTo = null;
        }
        var parsedTendersdeadlinefrom = default(System.DateTime);
        if (DateTime.TryParse(tendersDeadlineFrom, out parsedTendersdeadlinefrom))
        {
            _advancedSearchAjaxTendersDeadlineFrom = parsedTendersdeadlinefrom;
        }
        else
        {
            _advancedSearchAjaxTendersDeadlineFrom = null;
        }
        var parsedTendersdeadlineto = default(System.DateTime);
        if (DateTime.TryParse(tendersDeadlineTo, out parsedTendersdeadlineto))
        {
            _advancedSearchAjaxTendersDeadlineTo = parsedTendersdeadlineto;
        }
        else
        {
            _advancedSearchAjaxTendersDeadlineTo = null;
        }
        var parsedOpendatefrom = default(System.DateTime);
        if (DateTime.TryParse(openDateFrom, out parsedOpendatefrom))
        {
            _advancedSearchAjaxOpenDateFrom = parsedOpendatefrom;
        }
        else
        {
            _advancedSearchAjaxOpenDateFrom = null;
        }
        var parsedOpendateto = default(System.DateTime);
        if (DateTime.TryParse(openDateTo, out parsedOpendateto))
        {
            _advancedSearchAjaxOpenDateTo = parsedOpendateto;
        }
        else
        {
            _advancedSearchAjaxOpenDateTo = null;
        }

        // As in QuickSearchAjax, the parsed values reach the model only when storage is enabled.
        if (ModelStorageEnabled)
        {
            this.ProcessAdvancedSearchAjaxBoundArguments();
            this.UpdateCurrentContextUrl();
        }

        ActionResult result = new EmptyResult();

        // Same credit, meta-action and fallback flow as QuickSearchAjax, checked and charged under
        // the AdvancedSearchAjax key.
        if (this.HasCreditsToPerformAction("ContractNoticeManagement.AdvancedSearchAjax"))
        {
            if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
            {
                result = this.AdvancedSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                
                if (this.IsActionSuccesful())
                {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagement.AdvancedSearchAjax", "ContractNoticeManagement", "Community");
                }
            }
            else 
            {
                // Adds the before-action failure message under this action's name; an Ajax caller
                // still receives the EmptyResult.
                this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
        }
        else
        {
            this.AddCreditsInsufficientMessage();

            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                result = View(ViewName, Model);
            }
        }

        return result;
    }

    public ActionResult AdvancedSearchAjax()
    {
        // Passes null for all 26 arguments after the perspective. The six date strings therefore
        // fail TryParse and become null filters.
        return this.AdvancedSearchAjax(ContractNoticeManagementPerspectiveEnum.Default, default(string), default(string), default(bool?), default(string), default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(ContractNoticePublicSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(ContractNoticeStateDataContract?), default(string), default(string), default(string), default(string), default(string), default(string));
    }


  }
}
