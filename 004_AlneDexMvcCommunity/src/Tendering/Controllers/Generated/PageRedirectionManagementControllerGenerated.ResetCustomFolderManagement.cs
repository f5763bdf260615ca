/*
 * Resets the custom folder search view, serves paging and sorting requests for two result grids,
 * and loads the initial screen model from the tendering service. The paging handlers search again
 * only when the requested end index goes past both the rows already loaded and the page size;
 * otherwise they only redraw the grid from the current result. The order-by handler stores the
 * posted ajax arguments, builds a model if none is present, applies any sort order, then searches
 * and redraws. The default page size comes from the DefaultGridPageSize app setting, and
 * Int32.Parse throws if that setting is missing or not an integer.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataStructures;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation.ValidationSpecifics;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionStyles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Abstract;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutStyles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateStyles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationStyles;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Converter;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.ExceptionHandling;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web;
using System.Security.Cryptography;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
 /// <summary>
 /// This class represents a generated controller which is related to the <c>PageRedirectionManagementModel</c>.
 /// </summary>
 public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
 {
  /// <summary>
  /// Invoked internally in order to reset a "FolderManagement" element.
  /// </summary>
  private void ResetCustomFolderManagement()
  {
   // The perspective is taken from the folder before any paging or search step runs.
   Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

   // Paging goes back to the first page: page 0, start index 1, end index the default page size.
   // For example, a setting of 20 gives rows 1 to 20.
   Model.PageNumber.Value = 0;
   Model.StartIndex.Value = 1;
   Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

   // Any earlier custom result is replaced by an empty node before the search runs.
   Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

   PerformCustomSearch();
   // The flag is cleared after the search, so it reads false when the reset finishes even though a
   // search was performed.
   Model.SearchExecuted.Value = false;
   InitializeFieldsPartial();
   // Page 0 matches the paging values set above.
   RefreshCustomSearchGrid(0);
   RefreshFolderWidget(FolderFolderName);
   CleanUpTitleFields();

   // The grid title is fixed text and is set before the fields are written out.
   _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
   WriteFieldsPartial();
  }

  /// <summary>
  /// To be used internally when "ResultListGoToPage" event gets invoked.
  /// </summary>
  protected virtual ActionResult ResultListGoToPageInternal()
  {
   // The requested end index is read from the search criteria. The page size falls back to the app
   // setting only when the model has no end index.
   long? current = Model.SearchCriteria.Value.EndIdx.Value;
   int defaultPageSize = Model.EndIndex.Value == null ? Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) : Model.EndIndex.Value.Value;

   // A new search runs when no result exists yet, or when the requested end exceeds both the
   // loaded rows and the page size. With 20 rows loaded and a page size of 20, a request ending at
   // 40 searches again, while one ending at 20 only redraws. A null end index makes both
   // comparisons false.
   if(Model.MatchingResult.Value == null || (current > Model.MatchingResult.Value.ChildNodesCount && current > defaultPageSize))
   {
    // The criteria indexes are shifted up by one when copied into the model's window.
    Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
    Model.EndIndex.Value = (int) current + 1;
    PerformSearch(this.ModelStorageEnabled);
   }
   // The page number must have a value here, because .Value is read without a default.
   RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

   return new EmptyResult();
  }

  /// <summary>
  /// To be used internally when "ResultListOrderBy" ajax call is invoked.
  /// </summary>
  [AcceptVerbs(HttpVerbs.Post)]
  public ActionResult ResultListOrderBy(System.String columnId, System.String sort, AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.Nullable<System.Int64> id, System.String title, System.String activeFrom, System.String activeUntil, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.RedirectionStatusDataContract> status)
  {
   // The public POST action only forwards its arguments to the virtual internal method.
   return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, id, title, activeFrom, activeUntil, status);
  }

  /// <summary>
  /// To be used internally when "ResultListOrderBy" ajax call is invoked.
  /// </summary>
  protected virtual ActionResult ResultListOrderByInternal(System.String columnId, System.String sort, AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.Nullable<System.Int64> id, System.String title, System.String activeFrom, System.String activeUntil, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.RedirectionStatusDataContract> status)
  {
   // The posted values are stored before the model is built and the bound arguments are processed.
   _advancedSearchAjaxAllWords2Search = allWords2Search;
   _advancedSearchAjaxPageNumber = pageNumber;
   _advancedSearchAjaxStartIdx = startIdx;
   _advancedSearchAjaxEndIdx = endIdx;
   _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
   _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
   _advancedSearchAjaxOrderParam = orderParam;
   _advancedSearchAjaxSearchExecuted = searchExecuted;
   _advancedSearchAjaxId = id;
   _advancedSearchAjaxTitle = title;
   
   // Each date is parsed with DateTime.TryParse in the current culture. Text that is null, empty
   // or unparseable gives a null date instead of an error.
   DateTime activeFromDate;
   if(DateTime.TryParse(activeFrom, out activeFromDate))
   {
    _advancedSearchAjaxActiveFrom = activeFromDate;
   }
   else
   {
    _advancedSearchAjaxActiveFrom = null;
   }
   DateTime activeUntilDate;
   if(DateTime.TryParse(activeUntil, out activeUntilDate))
   {
    _advancedSearchAjaxActiveUntil = activeUntilDate;
   }
   else
   {
    _advancedSearchAjaxActiveUntil = null;
   }
   _advancedSearchAjaxStatus = status;
   _currentPerspective = perspective;
   // A fresh model is built only when model storage is off and no model exists for this request.
   if(! this.ModelStorageEnabled && Model == null)
   {
    if(!_currentPerspective.HasValue)
    {
     _currentPerspective = perspective;
    }
    
    InitializeModel(false, null, null, null);
    // The page name comes from the screen label for this screen code.
    base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Management"));
   }
   ProcessAdvancedSearchAjaxBoundArguments();
   
   // A non-blank sort clears the start and end indexes and sets the order parameter from the sort
   // text. A blank sort keeps the current window and order.
   if(! System.String.IsNullOrWhiteSpace(sort))
   {
    Model.StartIndex.Value = null;
    Model.EndIndex.Value = null;
    Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract>(sort);
   }

   // The search runs with storage off, whatever ModelStorageEnabled is, and a missing page number
   // is treated as page 0.
   PerformSearch(false);
   InitializeFieldsPartial();
   RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

   return new EmptyResult();
  }

  /// <summary>
  /// To be used internally when "CustomQueryResultGridGoToPage" event gets invoked.
  /// </summary>
  protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
  {
   // Follows the same rules as the matching-results paging, but checks the custom query result and
   // calls the custom search, which takes no storage flag.
   long? current = Model.SearchCriteria.Value.EndIdx.Value;
   int defaultPageSize = Model.EndIndex.Value == null ? Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) : Model.EndIndex.Value.Value;

   if(Model.CustomQueryResult.Value == null || (current > Model.CustomQueryResult.Value.ChildNodesCount && current > defaultPageSize))
   {
    Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
    Model.EndIndex.Value = (int) current + 1;
    PerformCustomSearch();
   }
   // The page number must have a value here as well.
   RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

   return new EmptyResult();
  }

  /// <summary>
  /// To be used internally when "CustomQueryResultGridOrderBy" ajax call is invoked.
  /// </summary>
  [AcceptVerbs(HttpVerbs.Post)]
  public ActionResult CustomQueryResultGridOrderBy(System.String columnId, System.String sort)
  {
   // Forwards the sort request to the virtual internal method.
   return CustomQueryResultGridOrderByInternal(columnId, sort);
  }

  /// <summary>
  /// Fills the model from the tendering service unless AvoidCallingInitTransaction is set, in which
  /// case nothing is loaded here. The request carries the current user context, and
  /// FillInitModelRequestMessage may add more to it. The service client is disposed as soon as the
  /// call returns, and the model is filled from the response after that. If the call throws, the
  /// model is not filled.
  /// </summary>
  protected override void InitModelInternal()
  {
   if(!AvoidCallingInitTransaction)
   {

    InitPageRedirectionManagementModelResponseMessage response = null;
    using(TenderingServiceClient serviceClient = new TenderingServiceClient())
    {
     InitPageRedirectionManagementModelRequestMessage request = new InitPageRedirectionManagementModelRequestMessage(this.CurrentUserContext);
     FillInitModelRequestMessage(request);
     response = serviceClient.InitPageRedirectionManagementModel(request);
    }
    FillModel(response);
    // The page name is set after FillModel, so the screen label is what remains on the model.
    base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Management"));
   }
  }
 }
}
