/*
 * Pages and sorts the operation type search results grid and a custom query results grid, and
 * loads the initial model through an operations service call. Each go-to-page method compares the
 * last requested end index in the search criteria with the number of result nodes already loaded,
 * re-runs the search with a moved index window only when the loaded results fall short, then
 * redraws the grid for the current page number. The order-by action copies every posted argument
 * into advanced-search fields, builds a model if none is stored, applies a non-blank sort,
 * searches and redraws. Model initialization is skipped entirely when AvoidCallingInitTransaction
 * is set.
 */
#nullable disable
#pragma warning disable

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
  using System;
  using System.Web;
  using System.Web.Mvc;
  using System.Configuration;
  using System.Linq.Expressions;
  using System.Security.Cryptography;

  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  using Fenlalio.CommonLibrary.MvcLib.Session;
  using Fenlalio.CommonLibrary.Services.Interfaces;
  using Fenlalio.CommonLibrary.SOA.Exceptions;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using Fenlalio.CommonLibrary.Services.Contracts.User;
  using Fenlalio.CommonLibrary.Services.Contracts.Session;
  using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
  using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
  using Fenlalio.CommonLibrary.Services.Contracts.Attachment;
  using Fenlalio.CommonLibrary.Services.Contracts.Notification;
  using Fenlalio.ReferenceData.Mvc;
  using Fenlalio.CommonLibrary.MvcBase.Attributes;
  using Fenlalio.CommonLibrary.MvcBase.Util;
  using Fenlalio.CommonLibrary.MvcBase.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.MetaModels;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Pages;
  using Fenlalio.CommonLibrary.MvcLib.Util;
  using Fenlalio.CommonLibrary.MvcLib.Validation;
  using Fenlalio.CommonLibrary.MvcLib.Bundling;
  using Fenlalio.CommonLibrary.MvcLib.Attributes;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.ReferenceData.Services.Contracts.Country;
  using Fenlalio.ReferenceData.Services.Contracts.Currency;
  using Fenlalio.ReferenceData.Services.Contracts.Language;
  using Fenlalio.Translator.Services.Contracts.Translation;
  using Newtonsoft.Json;
  using AlneDex.Mvc.Community.Operations.Controllers;
  using AlneDex.Services.Community.Contracts.Operations;
  using AlneDex.Mvc.Community.Operations.Models;

  public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
  {
    protected virtual ActionResult ResultListGoToPageInternal()
    {
    	// The end index of the previous request; the search is repeated only if this lies beyond
    	// the rows already loaded.
    	var lastEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
    	
    	// With no EndIndex on the model, the DefaultGridPageSize app setting is used, and
    	// Int32.Parse throws if that setting is missing or not an integer.
    	var endIdxValue = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      
    	// A search runs when nothing is loaded yet, or when lastEndIdx exceeds both the loaded
    	// node count and endIdxValue; for example, with 20 nodes loaded, lastEndIdx 40 and a page
    	// size of 20, both tests pass, so StartIndex becomes StartIdx + 1 and EndIndex becomes 41.
    	if (Model.MatchingResult.Value == null || (lastEndIdx > Model.MatchingResult.Value.ChildNodesCount && lastEndIdx > (endIdxValue))) {
    		Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value + 1;
    		Model.EndIndex.Value = (Int32)lastEndIdx + 1;
    		
    		// Unlike the order-by path, this search passes ModelStorageEnabled through.
    		PerformSearch(ModelStorageEnabled);
    	}
      
      // PageNumber must hold a value here, because .Value on an empty nullable throws.
      RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
      return new EmptyResult();
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult ResultListOrderBy(String columnId, String sort, OperationTypeManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, OperationTypeSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String name, BaseStateDataContract? state)
    {
      return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, name, state);
    }

    protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, OperationTypeManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, OperationTypeSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String name, BaseStateDataContract? state)
    {
      // Each posted argument is copied into a field before ProcessAdvancedSearchAjaxBoundArguments
      // is called below.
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
      _currentPerspective = perspective;
      
      // Without model storage there may be no model yet, so a fresh one is built and given its
      // screen title before the arguments are applied.
      if (!ModelStorageEnabled && Model == null) {
        if (_currentPerspective == null) {
          _currentPerspective = perspective;
        }
        InitializeModel(false, null, null, null);
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
      }
    
      ProcessAdvancedSearchAjaxBoundArguments();
      
      // A blank sort keeps the current order and index window; a non-blank one clears both indices
      // so the reordered search starts from the default window.
      if (!String.IsNullOrWhiteSpace(sort)) {
        Model.StartIndex.Value = null;
        Model.EndIndex.Value = null;
        Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<OperationTypeSearchOrderParamDataContract>(sort);
      }	
      // The search always runs here, whether or not the sort changed.
      PerformSearch(false);
      InitializeFieldsPartial();
      // Unlike the go-to-page methods, a missing page number falls back to 0 instead of throwing.
      RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
      return new EmptyResult();
    }

    protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
    {
    	var lastEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
    	
    	// Same page-size fallback as the results grid, including the exception when the setting
    	// cannot be parsed.
    	var endIdxValue = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      
    	// Same window test as the results grid, checked against CustomQueryResult and followed by
    	// the custom search instead of the standard one.
    	if (Model.CustomQueryResult.Value == null || (lastEndIdx > Model.CustomQueryResult.Value.ChildNodesCount && lastEndIdx > (endIdxValue))) {
    		Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value + 1;
    		Model.EndIndex.Value = (Int32)lastEndIdx + 1;
    		
    		PerformCustomSearch();
    	}
      
      RefreshCustomSearchGrid( Model.PageNumber.Value.Value);
      return new EmptyResult();
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
    {
      return CustomQueryResultGridOrderByInternal(columnId, sort);
    }

    /// <summary>
    /// Fills the model from the service response and sets the screen title; when
    /// AvoidCallingInitTransaction is true the model is left untouched.
    /// </summary>
    protected override void InitModelInternal()
    {
      if (!this.AvoidCallingInitTransaction)
      {
        InitOperationTypeManagementModelResponseMessage response=null;
        using(var serviceClient = new OperationsServiceClient())
        {
          var request = new InitOperationTypeManagementModelRequestMessage(this.CurrentUserContext);
          // Lets FillInitModelRequestMessage add to the request, which carries the current user
          // context, before it is sent.
          FillInitModelRequestMessage(request);
          response = serviceClient.InitOperationTypeManagementModel(request);
        }
        // The client is disposed when the using block ends, so only the returned response is used
        // from here on.
        FillModel(response);
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
      }
    }
  }
}
