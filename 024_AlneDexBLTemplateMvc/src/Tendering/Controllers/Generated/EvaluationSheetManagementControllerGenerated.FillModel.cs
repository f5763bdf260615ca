/*
 * Loads the controller's model from an init response, builds the matching init request, and
 * applies the model's paging and title state to the page's view elements. Response values are
 * copied into model wrappers, and each one sets both Value and OriginalValue. The request is built
 * from the model's perspective, the logged user, the screen code and the query parameters. Both
 * result grids read the same CurrentPagingStyle and PageNumber fields. The title spans are either
 * reset or written straight into the HTTP response.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Catalog;
using AlneDex.Archive.Client;
using System;
using System.Web;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Javascript;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.Organization;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.CommonLibrary.Diagnostics;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Bidding.Models;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
  {
    #region FillModel
    /// <summary>
    /// Only response values that are present overwrite the model: nulls, and empty collections,
    /// leave the earlier model value in place. Copying Value into OriginalValue right away makes
    /// the loaded value the baseline the wrapper compares against. OnAfterFillModel runs once,
    /// after every copy.
    /// </summary>
    protected virtual void FillModel(InitEvaluationSheetManagementModelResponseMessage resp)
    {
      // An empty list counts as absent here, so a response with MatchingResult.Count of 0 keeps
      // whatever results the model already held instead of clearing them.
      if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
        // The adapter gets the current model value along with the response data and returns the
        // value that is stored.
        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
        Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
      }
      if (resp.SearchCriteria != null) {
        Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
        Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
      }
      // Nullable scalars follow the same pattern: nothing is assigned when HasValue is false, so a
      // missing flag never resets a value already in the model.
      var _DisplayAdvancedParams = resp.DisplayAdvancedParams;
      if (_DisplayAdvancedParams.HasValue) {
        Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
        Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
      }
      var _SearchExecuted = resp.SearchExecuted;
      if (_SearchExecuted.HasValue) {
        Model.SearchExecuted.Value = resp.SearchExecuted;
        Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
      }
      var _PageNumber = resp.PageNumber;
      if (_PageNumber.HasValue) {
        Model.PageNumber.Value = resp.PageNumber;
        Model.PageNumber.OriginalValue = Model.PageNumber.Value;
      }
      var _StartIndex = resp.StartIndex;
      if (_StartIndex.HasValue) {
        Model.StartIndex.Value = resp.StartIndex;
        Model.StartIndex.OriginalValue = Model.StartIndex.Value;
      }
      var _EndIndex = resp.EndIndex;
      if (_EndIndex.HasValue) {
        Model.EndIndex.Value = resp.EndIndex;
        Model.EndIndex.OriginalValue = Model.EndIndex.Value;
      }
      // Same rule as above, written without the local copy.
      if (resp.CurrentPagingStyle.HasValue) {
        Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
        Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
      }
      if (resp.CustomSearchMode.HasValue) {
        Model.CustomSearchMode.Value = resp.CustomSearchMode;
        Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
      }
      // A single folder needs only a null check, while the folder and query collections below also
      // skip empty lists.
      if (resp.SelectedFolder != null) {
        Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
        Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
      }
      if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
        Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
        Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
      }
      if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
        Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
        Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
      }
      if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
        Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
        Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
      }
      // This field is guarded only by a null check, so any non-null identifier from the response
      // replaces the model's.
      if (resp.DocUniqueIdentifier != null) {
        Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
        Model.DocUniqueIdentifier.OriginalValue = Model.DocUniqueIdentifier.Value;
      }
      // Override hook for derived controllers; the model is fully populated by the time it is
      // called.
      OnAfterFillModel();
    }
    #endregion

    /// <summary>
    /// The request always carries a new search-parameter object, created here so
    /// FillQueryParameters has a target to fill from the model.
    /// </summary>
    protected virtual void FillInitModelRequestMessage(InitEvaluationSheetManagementModelRequestMessage req) 
    {
      req.InitialSearchParameters = new EvaluationSheetIndexedSearchQueryParametersDataContract();
      req.PerpectiveName = Model.CurrentPerspective.ToString();
      req.LoggedUserCode = CurrentUserContext.UserCode;
      req.ControllerScreenCode = ScreenCode;
      
      FillQueryParameters(req.InitialSearchParameters);
      // ControllerInitActionName is set only for the Index init action; for any other action it
      // keeps its default.
      if (Model.InitAction == EvaluationSheetManagementInitActionEnum.Index)
         req.ControllerInitActionName = EvaluationSheetManagementInitActionEnum.Index.ToString();
      
    }
    
    /// <summary>
    /// Paging style code 0 selects forward/backward buttons and code 1 selects a numbered list; a
    /// null or any other code leaves the grid's current style unchanged.
    /// </summary>
    public virtual void SetGridState()
    {
      if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ForwardAndBackwardButtons);
      }
      else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumberList);
      }
    
      // The page is restored only when the model has a page number and the grid has an active
      // paginator. For example, PageNumber 3 with DefaultGridPageSize set to "20" gives
      // CurrentPage 3 and PageSize 20.
      if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
        // The page size is read from appSettings on every call; a missing or non-numeric
        // DefaultGridPageSize makes int.Parse throw, and the page number has already been applied
        // by then.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }
    }
    
    /// <summary>
    /// Mirrors SetGridState for the custom query grid, driven by the same model paging fields, so
    /// both grids restore the same page and style.
    /// </summary>
    public virtual void SetCustomSearchGridState()
    {
      if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
      {
        _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.ForwardAndBackwardButtons);
      }
      else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
      {
        _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NumberList);
      }
    
      if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
      {
        _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
        // Same appSettings key and the same failure on a missing or non-numeric value as the main
        // grid.
        _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }
    }
    
    /// <summary>
    /// Each title span gets a new StringValueWrapper, so text from an earlier search is not carried
    /// into the next render.
    /// </summary>
    public virtual void CleanUpTitleFields()
    {
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
    }
    
    /// <summary>
    /// Writes the title row and the search friendly-text element straight into the response output,
    /// in that order, bypassing normal view rendering; the using block disposes the writer once
    /// both elements are written.
    /// </summary>
    public virtual void RenderTitleFields()
    {
      using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
      {
        ((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).Render(writer);
        ((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText).Render(writer);
      }
    }
    
  }
}
