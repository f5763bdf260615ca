using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Mapping;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Mapping;
using AlneDex.BLTemplate.Services.Contracts.Catalog;
using AlneDex.Services.Community.Contracts.Catalog;
using AlneDex.Mvc.Community.Catalog.Models;
using AlneDex.Mvc.Community.Catalog.Models.Mapping;
using AlneDex.Mvc.Marketplace.Indexer.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage.StorageAccounts;
using AlneDex.Archive.Azure.Storage.Entities;
using Fenlalio.BI.MvcLib.Services.Logging;
using AlneDex.ProcurementProcedureProfile.Engine.Web.Mvc.Portal.Controllers;
using System;
using System.Web;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Association.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ComplexExpressions.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Configuration.DataAccessGeneration;
using Fenlalio.CommonLibrary.MvcLib.Configuration.ModelGeneration;
using Fenlalio.CommonLibrary.MvcLib.ContextModel.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.CSSFramework.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.DataObjects.Contracts;
using Fenlalio.CommonLibrary.MvcLib.EntityTracking;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExternalizationInterface;
using Fenlalio.CommonLibrary.MvcLib.ExternalizationInterface.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ICM.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Javascript;
using Fenlalio.CommonLibrary.MvcLib.ModelGenerator;
using Fenlalio.CommonLibrary.MvcLib.ModelGenerator.CRUDActions;
using Fenlalio.CommonLibrary.MvcLib.ModelGenerator.InformativeViewsExpressions;
using Fenlalio.CommonLibrary.MvcLib.MVCService;
using Fenlalio.CommonLibrary.MvcLib.MVCService.AppServices;
using Fenlalio.CommonLibrary.MvcLib.MVCService.Elements;
using Fenlalio.CommonLibrary.MvcLib.MVCService.Protocol;
using Fenlalio.CommonLibrary.MvcLib.MVCService.ScreenServices;
using Fenlalio.CommonLibrary.MvcLib.MVCService.ServerContext;
using Fenlalio.CommonLibrary.MvcLib.MVCType;
using Fenlalio.CommonLibrary.MvcLib.ObjectId;
using Fenlalio.CommonLibrary.MvcLib.ObjectId.Meta;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.PerspectiveMappings;
using Fenlalio.CommonLibrary.MvcLib.QueryExpressions;
using Fenlalio.CommonLibrary.MvcLib.Querying;
using Fenlalio.CommonLibrary.MvcLib.Querying.QueryHandlerUtilities;
using Fenlalio.CommonLibrary.MvcLib.Querying.QueryModel.Expressions.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Querying.QueryModel.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Querying.SearchTerms.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.RemoteService;
using Fenlalio.CommonLibrary.MvcLib.RemoteService.ChangeLog;
using Fenlalio.CommonLibrary.MvcLib.SecurityFramework;
using Fenlalio.CommonLibrary.MvcLib.SecurityFramework.Grants;
using Fenlalio.CommonLibrary.MvcLib.SecurityFramework.Instrumentation;
using Fenlalio.CommonLibrary.MvcLib.SecurityFramework.Types;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TypeHandler;
using Fenlalio.CommonLibrary.MvcLib.ValueWrapperConversion;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CompositeViews.ModalPanel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ActiveView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ActiveView.ActiveViewExpressions.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Actuators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AutoSearch;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.BaseViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Effective;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.LightHierarchicContent;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Query.Interval;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TimeSpan;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.CoordinatedRepeater;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SearchPanelElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SPatternViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.State;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewActionElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewActionElements.SelectionActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewActionElements.SelectionActions.EntityCheckBox;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewPages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewPages.ButtonListViewPage;
using Fenlalio.CommonLibrary.MvcBase.Controllers.MenuManagement.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers.MenuManagement.Models.Mapping;
using Fenlalio.CommonLibrary.MvcBase.Controllers.BinaryFile.Models.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers.BinaryFile.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers.BinaryFile.Models.Mapping;
using Fenlalio.CommonLibrary.MvcBase.Controllers.BusinessObjectMnemonic.Models.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers.BusinessObjectMnemonic.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers.BusinessObjectMnemonic.Models.Mapping;
using Fenlalio.CommonLibrary.MvcBase.Controllers.WorkflowManager.Models.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers.WorkflowManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers.WorkflowManager.Models.Mapping;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Mapping;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.BinaryFile;
using Fenlalio.CommonLibrary.MvcBase.Diagnostics;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Mapping;
using Fenlalio.CommonLibrary.EntitiesBase.MvcTypes.Refs.Generated;
using Fenlalio.CommonLibrary.EntitiesBase.BaseClasses.Organization;
using Fenlalio.CommonLibrary.EntitiesBase.ComplexNumberMappings;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using Fenlalio.CommonLibrary.ServiceReference.AdapterDeployment;
using Fenlalio.CommonLibrary.ServiceReference;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AdapterDeployment;
using Fenlalio.CommonLibrary.Services.Contracts.ChangeLog;
using Fenlalio.CommonLibrary.Services.Contracts.GenericServices.Query;
using Fenlalio.CommonLibrary.Services.Contracts.GenericSevices.Query;
using Fenlalio.CommonLibrary.Services.Contracts.Groups;
using Fenlalio.CommonLibrary.Services.Contracts.MemberManagement;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.OID;
using Fenlalio.CommonLibrary.Services.Contracts.OID.Group;
using Fenlalio.CommonLibrary.Services.Contracts.OO.Run;
using Fenlalio.CommonLibrary.Services.Contracts.Organization;
using Fenlalio.CommonLibrary.Services.Contracts.Orgarnization;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Security.DefinitionSecurity;
using Fenlalio.CommonLibrary.Services.Contracts.Security.ObjectSecurity;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Serialization.SerializationStrategies;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Diagnostics.Contracts;
using Fenlalio.CommonLibrary.Diagnostics.ExecutionState;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Reporting.Charts.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts.Catalog;
using AlneDex.CommonBusiness.Web.Mvc.Catalog.Models;
using AlneDex.CommonBusiness.Web.Mvc.Catalog.Models.Mapping;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Catalog.Generated;
using AlneDex.CommonBusiness.Web.Controllers;
using AlneDex.CommonBusiness.Web.Controllers.Generated;
using AlneDex.CommonBusiness.Web.Mvc.ContractAction.Models;
using AlneDex.CommonBusiness.Web.Mvc.ContractAction.Models.Mapping;
using AlneDex.Mvc.Marketplace.Tendering.Models.Inventory;
using AlneDex.Mvc.Marketplace.Tendering.Models.Inventory.Mapping;
using AlneDex.Mvc.Marketplace.Bidding.Models;
using AlneDex.Mvc.Marketplace.Bidding.Models.Mapping;
using AlneDex.Mvc.Community.Security.Models;
using AlneDex.Mvc.Community.Security.Models.Mapping;
using AlneDex.Mvc.Community.Catalog;
using AlneDex.Mvc.Community.Catalog.Mapping;
using Fenlalio.BI.MvcLib.Services.Analytics;
using Fenlalio.BI.MvcLib.Services.Analytics.DTO;
using Fenlalio.BI.MvcLib.Services.ModelItem.MetaModelResult.Base;
using Fenlalio.BI.MvcLib.Services.ModelItem.MetaModelResult;
using Fenlalio.BI.MvcLib.Services.ModelItem.MetaModelResult.Base.Layout;
using Fenlalio.BI.MvcLib.UserInterface.Chart;
using Fenlalio.BI.MvcLib.UserInterface.ControlPanel;
using Fenlalio.BI.MvcLib.UserInterface.DetailsPanel;
using Fenlalio.BI.MvcLib.UserInterface.Form;
using Fenlalio.BI.MvcLib.UserInterface.Form.Styles;
using Fenlalio.BI.MvcLib.UserInterface.Grid;
using Fenlalio.BI.MvcLib.UserInterface.Shared.Javascript;
using Fenlalio.BI.MvcLib.UserInterface.Shared.Models;
using Fenlalio.BI.MvcLib.UserInterface.Tab;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Datasets;
using Fenlalio.Translator.Services.Contracts.Languages;
using Fenlalio.Translator.Services.Contracts.ReferenceData;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
  {
    #region FillModel
    protected virtual void FillModel(InitEvaluationSheetManagementModelResponseMessage resp)
    {
      // Each field is copied only when the response carries a value, so a null or empty list
      // leaves the model's existing value in place instead of clearing it. Setting OriginalValue
      // right after Value marks the loaded data as the unchanged baseline.
      if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
        // Transform receives the current model value as well as the response data, so the result
        // is built against what the model already holds.
        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
        Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
      }
      if (resp.SearchCriteria != null) {
        Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
        Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
      }
      // Nullable flags and numbers are applied only when HasValue is true; a missing value keeps
      // whatever the model had before.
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
      if (resp.CurrentPagingStyle.HasValue) {
        Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
        Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
      }
      if (resp.CustomSearchMode.HasValue) {
        Model.CustomSearchMode.Value = resp.CustomSearchMode;
        Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
      }
      if (resp.SelectedFolder != null) {
        Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
        Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
      }
      // An empty ExtraFolders list is treated like null and does not overwrite the model's
      // folders.
      if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
        Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
        Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
      }
      // The custom query rows and columns are checked separately, so a response with columns but
      // no rows updates only the columns.
      if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
        Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
        Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
      }
      if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
        Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
        Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
      }
      // Only null skips the copy; any other identifier, including an empty one, replaces the model
      // value.
      if (resp.DocUniqueIdentifier != null) {
        Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
        Model.DocUniqueIdentifier.OriginalValue = Model.DocUniqueIdentifier.Value;
      }
      // Runs after every field has been applied, so overrides see the fully filled model and its
      // baselines.
      OnAfterFillModel();
    }
    #endregion

    /// <summary>
    /// Builds the initial request from the current model and user context; the search parameters
    /// object is created fresh each time before FillQueryParameters fills it.
    /// </summary>
    protected virtual void FillInitModelRequestMessage(InitEvaluationSheetManagementModelRequestMessage req) 
    {
      req.InitialSearchParameters = new EvaluationSheetIndexedSearchQueryParametersDataContract();
      req.PerpectiveName = Model.CurrentPerspective.ToString();
      req.LoggedUserCode = CurrentUserContext.UserCode;
      req.ControllerScreenCode = ScreenCode;
      
      // Must come after InitialSearchParameters is assigned, since it fills that object in place.
      FillQueryParameters(req.InitialSearchParameters);
      // The init action name is sent only for the Index action; for any other action it is left
      // unset.
      if (Model.InitAction == EvaluationSheetManagementInitActionEnum.Index)
         req.ControllerInitActionName = EvaluationSheetManagementInitActionEnum.Index.ToString();
      
    }
    
    public virtual void SetGridState()
    {
      // Only the values 0 and 1 change the paging style; null or any other number leaves the
      // grid's current style as it is. The null check is redundant with the equality test on a
      // nullable but keeps the intent explicit.
      if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ForwardAndBackwardButtons);
      }
      else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumberList);
      }
    
      // The page number is applied only when the model has one and the grid has an active
      // paginator; otherwise the grid keeps its own page and page size untouched.
      if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
        // The page size always comes from the DefaultGridPageSize app setting, not from the
        // response; int.Parse throws when that setting is missing or not a whole number, so a bad
        // configuration fails this call after CurrentPage has already been set.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }
    }
    
    public virtual void SetCustomSearchGridState()
    {
      // Mirrors SetGridState for the custom-query grid, using the same model paging fields, so
      // both grids share one paging style and page number.
      if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
      {
        _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.ForwardAndBackwardButtons);
      }
      else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
      {
        _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NumberList);
      }
    
      // Skipped when no page number is known or the custom grid has no active paginator, leaving
      // its paging unchanged.
      if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
      {
        _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
        // Same rule as the results grid: the page size is read from DefaultGridPageSize on every
        // call, and a missing or non-numeric setting makes int.Parse throw here after the page
        // number has been applied.
        _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }
    }
    
    /// <summary>
    /// Each title text is replaced with a new empty wrapper rather than cleared in place, so no
    /// earlier text carries over into the next render.
    /// </summary>
    public virtual void CleanUpTitleFields()
    {
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
    }
    
    /// <summary>
    /// Renders the title row first and the search friendly text after it, so they appear in that
    /// order in the output.
    /// </summary>
    public virtual void RenderTitleFields()
    {
      // Writes straight into the HTTP response output, so this must run while the response is
      // still being produced; disposing the writer at the end of the block also disposes the
      // writer it wraps.
      using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
      {
        ((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).Render(writer);
        ((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText).Render(writer);
      }
    }
    
  }
}
