namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community.ReferenceData.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.ExceptionsHandling;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.HistoryManager;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Binder;
    using Fenlalio.CommonLibrary.MvcLib.Binder.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Messaging;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Help;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Validation;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    

    /// <summary>
    /// Controller class for view model ReferenceDataManagementModel.
    /// </summary>
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {		
            StringValueWrapper TITLE = null;						
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                TITLE = new StringValueWrapper("");
            
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = () => Model.MatchingResult, IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = TITLE, Title = TITLE };
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
            
                if (Model.MatchingResult.Value != null)
                {
                    MVCViewNumberedPaginatorGrid paginator1 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger() { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "ReferenceDataManagement", Arguments = GetAllMvcViewArguments() };
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator1);
                
                    MVCViewGradualBindPaginatorGrid paginator2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginator2.PostBackTrigger = new MVCViewElementPostBackTrigger() { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "ReferenceDataManagement", Arguments = GetAllMvcViewArguments() };
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator2);
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator2;
                    
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
            
                MVCViewGridHeaderColumn grdResultListthTypeCol = new MVCViewGridHeaderColumn("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol", Text = new StringValueWrapper("Type"), DisplayOrderBy = true };
                grdResultListthTypeCol.OrderByButton = new MVCViewButton() { Controller = this, Text = new StringValueWrapper("&nbsp;") };
                MVCViewElementCallActionTrigger tgMainTableRowMiddleCell1FormGridRowCell1ResultListHeaderColTypeColOrderByButtonOnClickCallActionTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ReferenceDataManagement", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection( new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = ("TypeCol") } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = (((ReferenceDataSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AllWords2Search) } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = (Model.PageNumber) } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = (((ReferenceDataSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx) } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = (((ReferenceDataSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx) } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = (Model.CurrentPagingStyle) } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = (Model.DisplayAdvancedParams) } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = (((ReferenceDataSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam) } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = (Model.SearchExecuted) } }, new MVCViewArgument() { Name = "Type", Value = new MVCViewLiteralArgumentValue() { Value = (((ReferenceDataSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Type) } } ) };
                grdResultListthTypeCol.OrderByButton.OnClick.Add(tgMainTableRowMiddleCell1FormGridRowCell1ResultListHeaderColTypeColOrderByButtonOnClickCallActionTrigger);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListthTypeCol);
                MVCViewGridHeaderColumn grdResultListthView = new MVCViewGridHeaderColumn() { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thView", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("1%") };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListthView);
                tgMainTableRowMiddleCell1FormGridRowCell1ResultListHeaderColTypeColOrderByButtonOnClickCallActionTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = ("Type" + this.SwapSortOrder<ReferenceDataSearchOrderParamDataContract>(((ReferenceDataSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value)) } });
                
                if (((ReferenceDataSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReferenceDataSearchOrderParamDataContract.TypeNameASC)
                    grdResultListthTypeCol.OrderByButton.CssClass = "OrderByButtonASC";
                else if (((ReferenceDataSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReferenceDataSearchOrderParamDataContract.TypeNameDESC) 
                    grdResultListthTypeCol.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    grdResultListthTypeCol.OrderByButton.CssClass = "OrderByButton";
                
                MVCViewGridRowCreator<ReferenceDataSearchQueryResultSetModelValueNode> grdResultListRowCreator = new MVCViewGridRowCreator<ReferenceDataSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>    
                                { MVCViewGridRow grdResultListrow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this, IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
                                MVCViewGridColumn grdResultListrowtd_thTypeCol = new MVCViewGridColumn(grdResultListrow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol" };
                                grdResultListrow.Columns.Add(grdResultListrowtd_thTypeCol);
                                MVCViewSpan MainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_td_thTypeCol_matchingResult_Type = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTypeElement(grdResultListrowtd_thTypeCol, item, rowIdxResultList);
                                grdResultListrowtd_thTypeCol.Elements.Add(MainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_td_thTypeCol_matchingResult_Type);
                                MVCViewGridColumn grdResultListrowtd_thView = new MVCViewGridColumn(grdResultListrow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thView", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thView", Width = new System.Web.UI.WebControls.Unit("1%") };
                                grdResultListrow.Columns.Add(grdResultListrowtd_thView);
                                MVCViewLink MainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_td_thView_lnkView = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewViewLinkElement(grdResultListrowtd_thView, item, rowIdxResultList);
                                grdResultListrowtd_thView.Elements.Add(MainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_td_thView_lnkView);
                                return grdResultListrow; } );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ReferenceDataSearchQueryResultSetModelValueNode, ReferenceDataSearchQueryResultSetModel>(Model.MatchingResult, grdResultListRowCreator);
                
                if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                   MVCViewElementNodeIdentifier grdResultListNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                   grdResultListNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                   Model.MatchingResult.NodeId = grdResultListNodeIdentifier;
                }
            }          		
        }
    }
}
