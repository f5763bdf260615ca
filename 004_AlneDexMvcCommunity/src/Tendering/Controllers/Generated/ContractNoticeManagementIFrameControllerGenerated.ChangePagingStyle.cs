/*
 * Two actions for a contract notice search shown in an iframe share one pipeline: changing the
 * paging style and jumping to a result page. Each full overload copies every request argument into
 * its own fields. Along the way it turns an empty country into null and any date string that
 * DateTime.TryParse rejects into the default value. When model storage is enabled it then pushes
 * those fields onto the model and refreshes the context URL. The work is gated on a credit check
 * and a before-action meta action, followed by the matching Internal method, the after-action meta
 * action and a credit charge only on success; parameterless overloads call the full ones with the
 * Default perspective and every other argument null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Claims;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

//Referenced classes
using Fenlalio.ReferenceData.Services.Contracts.Country;
using Constants = Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.ReferenceData.MVC.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
        
    {
        /// <summary>
        /// Accepts both GET and POST, so query string values and form fields bind to the same
        /// parameters. The fields are all assigned before the storage step because
        /// ProcessChangePagingStyleBoundArguments reads the fields, not these parameters.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
                public ActionResult ChangePagingStyle(ContractNoticeManagementIFramePerspectiveEnum? perspective, string externalId, string logicalId, string companyCode, string languageCode, string authorityVat, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContractNoticePublicSearchOrderParamDataContract? orderParam, bool? searchExecuted, string authorityName, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string country, string region, string regulation, string requestType, ContractNoticeStateDataContract? requestStatus, string procedureType, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
                {
                // Of the fields written in this file, _currentPerspective is the only one both
                // actions share; every other value goes into fields prefixed with the action's
                // name.
                _currentPerspective = perspective;
        			_changePagingStyleExternalId = externalId;
        _changePagingStyleLogicalId = logicalId;
        _changePagingStyleCompanyCode = companyCode;
        _changePagingStyleLanguageCode = languageCode;
        _changePagingStyleAuthorityVat = authorityVat;
        _changePagingStyleAllWords2Search = allWords2Search;
        _changePagingStylePageNumber = pageNumber;
        _changePagingStyleStartIdx = startIdx;
        _changePagingStyleEndIdx = endIdx;
        _changePagingStyleCurrentPagingStyle = currentPagingStyle;
        _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
        _changePagingStyleOrderParam = orderParam;
        _changePagingStyleSearchExecuted = searchExecuted;
        _changePagingStyleAuthorityName = authorityName;
        _changePagingStyleReference = reference;
        _changePagingStyleDescription = description;
        _changePagingStyleMainCategory = mainCategory;
        _changePagingStyleMainCategoryText = mainCategoryText;
        _changePagingStyleCategorizationSystemCode = categorizationSystemCode;
        // An empty country is stored as null so it reads the same as an absent one. For example,
        // country="" gives null, but a whitespace-only value such as " " passes through unchanged,
        // because string.IsNullOrEmpty does not treat whitespace as empty.
        _changePagingStyleCountry = string.IsNullOrEmpty(country) ? null : country;
        _changePagingStyleRegion = region;
        _changePagingStyleRegulation = regulation;
        _changePagingStyleRequestType = requestType;
        _changePagingStyleRequestStatus = requestStatus;
        _changePagingStyleProcedureType = procedureType;
		 // Date filters arrive as strings and are parsed with the current culture. A null, empty
		 // or unparseable value such as "abc" makes TryParse return false, so the field gets the
		 // default of its type instead of the request failing.
		 if (DateTime.TryParse(publishDateFrom, out var changePagingStylePublishDateFrom)) {
            _changePagingStylePublishDateFrom = changePagingStylePublishDateFrom;
        }
        else
        {
            _changePagingStylePublishDateFrom = default;
        }
		 if (DateTime.TryParse(publishDateTo, out var changePagingStylePublishDateTo)) {
            _changePagingStylePublishDateTo = changePagingStylePublishDateTo;
        }
        else
        {
            _changePagingStylePublishDateTo = default;
        }
		 if (DateTime.TryParse(tendersDeadlineFrom, out var changePagingStyleTendersDeadlineFrom)) {
            _changePagingStyleTendersDeadlineFrom = changePagingStyleTendersDeadlineFrom;
        }
        else
        {
            _changePagingStyleTendersDeadlineFrom = default;
        }
		 if (DateTime.TryParse(tendersDeadlineTo, out var changePagingStyleTendersDeadlineTo)) {
            _changePagingStyleTendersDeadlineTo = changePagingStyleTendersDeadlineTo;
        }
        else
        {
            _changePagingStyleTendersDeadlineTo = default;
        }
		 if (DateTime.TryParse(openDateFrom, out var changePagingStyleOpenDateFrom)) {
            _changePagingStyleOpenDateFrom = changePagingStyleOpenDateFrom;
        }
        else
        {
            _changePagingStyleOpenDateFrom = default;
        }
		 // The same rule applies to each of the six date bounds independently, so a range with
		 // only one parseable end keeps that end and sets the other to default.
		 if (DateTime.TryParse(openDateTo, out var changePagingStyleOpenDateTo)) {
            _changePagingStyleOpenDateTo = changePagingStyleOpenDateTo;
        }
        else
        {
            _changePagingStyleOpenDateTo = default;
        }
        
                    // The model is updated before the credit and meta-action checks, so the view
                    // rendered on either failure branch already shows the submitted criteria. With
                    // storage disabled the model is left as it was.
                    if (this.ModelStorageEnabled)
                    {
                        ProcessChangePagingStyleBoundArguments();
                        this.UpdateCurrentContextUrl();
                    }
        
                    // EmptyResult is the fallback. It is what AJAX callers receive when the credit
                    // check or the before-action fails, because only non-AJAX requests replace it
                    // with a view.
                    var baseResult = new EmptyResult() as ActionResult;
                    
                    // The credit check uses controller and action names without the screen prefix,
                    // unlike the key passed to CreditViewAction below.
                    if (HasCreditsToPerformAction("ContractNoticeManagementIFrame.ChangePagingStyle"))
                    {
                      // A false return skips the Internal method, the after-action meta action and
                      // the credit charge.
                      if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                      {
                            baseResult = ChangePagingStyleInternal();
                        
                            // The after-action runs whatever the Internal method returned. Success
                            // is checked only after it has run, and only a successful action
                            // records credit use.
                            ExecuteAfterActionMetaAction("ChangePagingStyle");
                            if (IsActionSuccesful())
                            {
                            	// Example: with ScreenCode "S" the recorded key is
                            	// "S.ContractNoticeManagementIFrame.ChangePagingStyle", with
                            	// "ContractNoticeManagementIFrame" and "Community" passed as the
                            	// remaining arguments.
                            	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagementIFrame.ChangePagingStyle", "ContractNoticeManagementIFrame", "Community");
                            }
                      }
                      else
                      {
                        // The failure message is added for AJAX and full-page requests alike; only
                        // full-page requests get a re-rendered view.
                        AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                        
                        if (!this.Request.IsAjaxRequest())
                        {
                        	// InitializeElements runs before View so the page is rebuilt around
                        	// the current Model under the configured ViewName.
                        	InitializeElements();
                        	baseResult = View(this.ViewName, this.Model);
                        }
                      }
                    }
                    else
                    {
                        // Insufficient credits are handled like a failed before-action: a message
                        // for every caller, and a re-rendered view only for non-AJAX requests.
                        AddCreditsInsufficientMessage();
                        if (!this.Request.IsAjaxRequest())
                        {
                        	InitializeElements();
                        	baseResult = View(this.ViewName, this.Model);                        
                        }
                    }
        
                    return baseResult;
                
        }

        /// <summary>
        /// Routes to the full action with the Default perspective and every other argument null.
        /// Every string and nullable field therefore ends up null, the country check yields null,
        /// and each date takes the TryParse failure branch and becomes default.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(
                    perspective: ContractNoticeManagementIFramePerspectiveEnum.Default, 
                    externalId: null, 
                    logicalId: null, 
                    companyCode: null, 
                    languageCode: null, 
                    authorityVat: null, 
                    allWords2Search: null, 
                    pageNumber: default, 
                    startIdx: default, 
                    endIdx: default, 
                    currentPagingStyle: default, 
                    displayAdvancedParams: default, 
                    orderParam: default, 
                    searchExecuted: default, 
                    authorityName: null, 
                    reference: null, 
                    description: null, 
                    mainCategory: null, 
                    mainCategoryText: null, 
                    categorizationSystemCode: null, 
                    country: null, 
                    region: null, 
                    regulation: null, 
                    requestType: null, 
                    requestStatus: default, 
                    procedureType: null, 
                    publishDateFrom: null, 
                    publishDateTo: null, 
                    tendersDeadlineFrom: null, 
                    tendersDeadlineTo: null, 
                    openDateFrom: null, 
                    openDateTo: null
                );
        }

        /// <summary>
        /// Copies the stored ChangePagingStyle fields onto the model. Some go onto top-level
        /// properties and the rest into Model.SearchCriteria.Value, which must therefore be
        /// non-null before this runs. Every property is assigned, so a request that omits a value
        /// passes null to that property rather than skipping it. Being virtual, it can be
        /// overridden by a derived controller to change how arguments reach the model.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            Model.ExternalId.Value = _changePagingStyleExternalId;
              Model.LogicalId.Value = _changePagingStyleLogicalId;
              Model.CompanyCode.Value = _changePagingStyleCompanyCode;
              Model.LanguageCode.Value = _changePagingStyleLanguageCode;
              // The authorityVat argument lands on the differently named AuthorityVatNumbers
              // property.
              Model.AuthorityVatNumbers.Value = _changePagingStyleAuthorityVat;
              Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
              // Page number, paging style, the advanced-parameters flag and the search-executed
              // flag sit on the model itself, while the start and end indexes go into
              // SearchCriteria.
              Model.PageNumber.Value = _changePagingStylePageNumber;
              Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
              Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
              Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
              Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
              Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
              Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
              Model.SearchCriteria.Value.AuthorityName.Value = _changePagingStyleAuthorityName;
              Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
              Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
              Model.SearchCriteria.Value.MainCategory.Value = _changePagingStyleMainCategory;
              // MainCategoryText is stored on the model, while MainCategory goes into
              // SearchCriteria.
              Model.MainCategoryText.Value = _changePagingStyleMainCategoryText;
              Model.SearchCriteria.Value.CategorizationSystemCode.Value = _changePagingStyleCategorizationSystemCode;
              Model.SearchCriteria.Value.Country.Value = _changePagingStyleCountry;
              Model.SearchCriteria.Value.Region.Value = _changePagingStyleRegion;
              Model.SearchCriteria.Value.Regulation.Value = _changePagingStyleRegulation;
              Model.SearchCriteria.Value.RequestType.Value = _changePagingStyleRequestType;
              Model.SearchCriteria.Value.RequestStatus.Value = _changePagingStyleRequestStatus;
              Model.SearchCriteria.Value.ProcedureType.Value = _changePagingStyleProcedureType;
              Model.SearchCriteria.Value.PublishDateFrom.Value = _changePagingStylePublishDateFrom;
              Model.SearchCriteria.Value.PublishDateTo.Value = _changePagingStylePublishDateTo;
              Model.SearchCriteria.Value.TendersDeadlineFrom.Value = _changePagingStyleTendersDeadlineFrom;
              Model.SearchCriteria.Value.TendersDeadlineTo.Value = _changePagingStyleTendersDeadlineTo;
              Model.SearchCriteria.Value.OpenDateFrom.Value = _changePagingStyleOpenDateFrom;
              Model.SearchCriteria.Value.OpenDateTo.Value = _changePagingStyleOpenDateTo;
				
        }

        /// <summary>
        /// Follows the same pipeline as ChangePagingStyle. The differences are that it writes its
        /// own _resultListGoToPage fields, uses "ResultListGoToPage" as the credit and meta-action
        /// name, and calls ResultListGoToPageInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
                public ActionResult ResultListGoToPage(ContractNoticeManagementIFramePerspectiveEnum? perspective, string externalId, string logicalId, string companyCode, string languageCode, string authorityVat, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContractNoticePublicSearchOrderParamDataContract? orderParam, bool? searchExecuted, string authorityName, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string country, string region, string regulation, string requestType, ContractNoticeStateDataContract? requestStatus, string procedureType, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
                {
                _currentPerspective = perspective;
        			_resultListGoToPageExternalId = externalId;
        _resultListGoToPageLogicalId = logicalId;
        _resultListGoToPageCompanyCode = companyCode;
        _resultListGoToPageLanguageCode = languageCode;
        _resultListGoToPageAuthorityVat = authorityVat;
        _resultListGoToPageAllWords2Search = allWords2Search;
        _resultListGoToPagePageNumber = pageNumber;
        _resultListGoToPageStartIdx = startIdx;
        _resultListGoToPageEndIdx = endIdx;
        _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
        _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
        _resultListGoToPageOrderParam = orderParam;
        _resultListGoToPageSearchExecuted = searchExecuted;
        _resultListGoToPageAuthorityName = authorityName;
        _resultListGoToPageReference = reference;
        _resultListGoToPageDescription = description;
        _resultListGoToPageMainCategory = mainCategory;
        _resultListGoToPageMainCategoryText = mainCategoryText;
        _resultListGoToPageCategorizationSystemCode = categorizationSystemCode;
        // As in ChangePagingStyle, an empty country becomes null and any other value, whitespace
        // included, is kept.
        _resultListGoToPageCountry = string.IsNullOrEmpty(country) ? null : country;
        _resultListGoToPageRegion = region;
        _resultListGoToPageRegulation = regulation;
        _resultListGoToPageRequestType = requestType;
        _resultListGoToPageRequestStatus = requestStatus;
        _resultListGoToPageProcedureType = procedureType;
		 // Each unparseable or missing date string falls back to the default of its field's type,
		 // exactly as in ChangePagingStyle.
		 if (DateTime.TryParse(publishDateFrom, out var resultListGoToPagePublishDateFrom)) {
            _resultListGoToPagePublishDateFrom = resultListGoToPagePublishDateFrom;
        }
        else
        {
            _resultListGoToPagePublishDateFrom = default;
        }
		 if (DateTime.TryParse(publishDateTo, out var resultListGoToPagePublishDateTo)) {
            _resultListGoToPagePublishDateTo = resultListGoToPagePublishDateTo;
        }
        else
        {
            _resultListGoToPagePublishDateTo = default;
        }
		 if (DateTime.TryParse(tendersDeadlineFrom, out var resultListGoToPageTendersDeadlineFrom)) {
            _resultListGoToPageTendersDeadlineFrom = resultListGoToPageTendersDeadlineFrom;
        }
        else
        {
            _resultListGoToPageTendersDeadlineFrom = default;
        }
		 if (DateTime.TryParse(tendersDeadlineTo, out var resultListGoToPageTendersDeadlineTo)) {
            _resultListGoToPageTendersDeadlineTo = resultListGoToPageTendersDeadlineTo;
        }
        else
        {
            _resultListGoToPageTendersDeadlineTo = default;
        }
		 if (DateTime.TryParse(openDateFrom, out var resultListGoToPageOpenDateFrom)) {
            _resultListGoToPageOpenDateFrom = resultListGoToPageOpenDateFrom;
        }
        else
        {
            _resultListGoToPageOpenDateFrom = default;
        }
		 if (DateTime.TryParse(openDateTo, out var resultListGoToPageOpenDateTo)) {
            _resultListGoToPageOpenDateTo = resultListGoToPageOpenDateTo;
        }
        else
        {
            _resultListGoToPageOpenDateTo = default;
        }
        
                    // ProcessResultListGoToPageBoundArguments reads the fields assigned above, so
                    // they must all be set before this point.
                    if (this.ModelStorageEnabled)
                    {
                        ProcessResultListGoToPageBoundArguments();
                        this.UpdateCurrentContextUrl();
                    }
        
                    // EmptyResult stays the answer for AJAX callers on both failure branches.
                    var baseResult = new EmptyResult() as ActionResult;
                    
                    // The credit check key is "ContractNoticeManagementIFrame.ResultListGoToPage",
                    // with no screen prefix.
                    if (HasCreditsToPerformAction("ContractNoticeManagementIFrame.ResultListGoToPage"))
                    {
                      // A false return skips ResultListGoToPageInternal, the after-action and the
                      // credit charge.
                      if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                      {
                            baseResult = ResultListGoToPageInternal();
                        
                            ExecuteAfterActionMetaAction("ResultListGoToPage");
                            // Credit use is recorded only when the action reports success after
                            // the after-action meta action has run.
                            if (IsActionSuccesful())
                            {
                            	// Example: with ScreenCode "S" the recorded key is
                            	// "S.ContractNoticeManagementIFrame.ResultListGoToPage".
                            	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagementIFrame.ResultListGoToPage", "ContractNoticeManagementIFrame", "Community");
                            }
                      }
                      else
                      {
                        AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                        
                        // Only full-page requests are re-rendered; the message is added either
                        // way.
                        if (!this.Request.IsAjaxRequest())
                        {
                        	InitializeElements();
                        	baseResult = View(this.ViewName, this.Model);
                        }
                      }
                    }
                    else
                    {
                        // Without enough credits the Internal method never runs, and a non-AJAX
                        // caller gets the current model re-rendered.
                        AddCreditsInsufficientMessage();
                        if (!this.Request.IsAjaxRequest())
                        {
                        	InitializeElements();
                        	baseResult = View(this.ViewName, this.Model);                        
                        }
                    }
        
                    return baseResult;
                
        }

        /// <summary>
        /// Routes to the full ResultListGoToPage with the Default perspective and all other
        /// arguments null, so every date falls back to default and the country stays null.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(
                    perspective: ContractNoticeManagementIFramePerspectiveEnum.Default, 
                    externalId: null, 
                    logicalId: null, 
                    companyCode: null, 
                    languageCode: null, 
                    authorityVat: null, 
                    allWords2Search: null, 
                    pageNumber: default, 
                    startIdx: default, 
                    endIdx: default, 
                    currentPagingStyle: default, 
                    displayAdvancedParams: default, 
                    orderParam: default, 
                    searchExecuted: default, 
                    authorityName: null, 
                    reference: null, 
                    description: null, 
                    mainCategory: null, 
                    mainCategoryText: null, 
                    categorizationSystemCode: null, 
                    country: null, 
                    region: null, 
                    regulation: null, 
                    requestType: null, 
                    requestStatus: default, 
                    procedureType: null, 
                    publishDateFrom: null, 
                    publishDateTo: null, 
                    tendersDeadlineFrom: null, 
                    tendersDeadlineTo: null, 
                    openDateFrom: null, 
                    openDateTo: null
                );
        }

	 }
}
