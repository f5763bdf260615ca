#region Auto-generated Warning
//------------------------------------------------------------------------------
// This code was auto-generated.
//
// Changes to this file may cause incorrect behavior and may be lost if
// the code is regenerated.
//------------------------------------------------------------------------------
#endregion

using System;
using System.Web;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.General;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Tools;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.Core;
using AlneDex.BLTemplate.Mvc.Core.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Rides.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {

        /// <summary>
        /// Builds the search result grid once and caches it in its field, so later calls return
        /// without rebuilding it. The grid reads Model.MatchingResult through a delegate and is
        /// shown only while the delegate on Model.CustomSearchMode yields false. When a result set
        /// is loaded, the grid gets a numbered paginator and a gradual-bind paginator, both posting
        /// back to ResultListGoToPage, and a button for switching between them. It then adds ten
        /// header columns and a row creator that builds, for each result item, ten cells in the
        /// same order. Each cell's HeaderId matches a header Id. Last, the result node is tagged
        /// with the grid's Id when it is enabled.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {

            // Everything below runs only on the first call while the field is null, so changes to
            // the model after that do not add columns or paginators again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {

                  // One empty wrapper instance serves as both HelpText and Title.
                  StringValueWrapper noValueExpression = new StringValueWrapper("");

                  // ValueNode and IsVisible are delegates, so they read Model.MatchingResult and
                  // Model.CustomSearchMode each time they are invoked, not once here. For example,
                  // if CustomSearchMode's inner value is true, IsVisible yields false and the grid
                  // is hidden. ParentElement takes the parent cell field as it stands at this
                  // call, so that cell should be set up before this method runs.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") {
                      Controller = this,
                      Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                      ValueNode = delegate { return this.Model.MatchingResult; },
                      IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate { return !this.Model.CustomSearchMode.Value.Value; }),
                      ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                      HelpText = noValueExpression,
                      Title = noValueExpression,
                      TableCssClass = "FenlalioGrid",
                      IsSelectable = false
                  };

                  // With no loaded result set, the grid is built without paginators and without a
                  // ChangePagingStyleButton; the header columns and row creator below are still
                  // added.
                  if (this.Model.MatchingResult.Value != null)
                  {
                  
                  // The child node count and has-more flag are read here, once, when the paginator
                  // is constructed, and are passed with the grid that owns it.
                  var paginator0 = new MVCViewNumberedPaginatorGrid(
                          this.Model.MatchingResult.Value.ChildNodesCount,
                          this.Model.MatchingResult.Value.HasMoreChildNodes,
                          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                  // Each paginator gets its own trigger that routes page requests to the
                  // ResultListGoToPage action of the PublicOperationsRidesManagement controller in
                  // the AREA_NAME area.
                  paginator0.PostBackTrigger = new MVCViewElementPostBackTrigger();
                  paginator0.PostBackTrigger.AreaName = AREA_NAME;
                  paginator0.PostBackTrigger.ActionName = "ResultListGoToPage";
                  paginator0.PostBackTrigger.ControllerName = "PublicOperationsRidesManagement";
                  // GetAllMvcViewArguments is called at build time, and its result becomes the
                  // trigger's arguments.
                  paginator0.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();

                  // The numbered paginator goes into the list first; it stays available even
                  // though the gradual-bind one is made active below.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator0);

                  // Built from the same count, has-more flag and grid as the numbered paginator,
                  // so both describe the same result set.
                  var paginator1 = new MVCViewGradualBindPaginatorGrid(
                          this.Model.MatchingResult.Value.ChildNodesCount,
                          this.Model.MatchingResult.Value.HasMoreChildNodes,
                          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                  // A separate trigger instance with the same settings, so changing one
                  // paginator's trigger does not change the other.
                  paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                  paginator1.PostBackTrigger.AreaName = AREA_NAME;
                  paginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
                  paginator1.PostBackTrigger.ControllerName = "PublicOperationsRidesManagement";
                  paginator1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator1);
                  // The gradual-bind paginator is the one in use when the grid first renders.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator1;
                  // Called before the next line reads the paging-style link field and hands it to
                  // the grid as the control for switching between the two paginators.
                  InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                  
                  }

                  // Header columns are added in display order. Each header's Id must equal the
                  // HeaderId of the matching data cell in the row creator below, and the order
                  // here must match the order in which cells are added there. DisplayOrderBy is
                  // false on every header.
                  MVCViewGridHeaderColumn column_0 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublicOperationCol");
                  column_0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublicOperationCol";
                  column_0.Text = new  StringValueWrapper("Public Operation");
                  column_0.DisplayOrderBy = false;

                  // Column order in HeaderColumns follows the order of these Add calls.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_0);

                  MVCViewGridHeaderColumn column_1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOperationOwnerCol");
                  column_1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOperationOwnerCol";
                  column_1.Text = new  StringValueWrapper("Operation Owner");
                  column_1.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_1);

                  MVCViewGridHeaderColumn column_2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRideNameCol");
                  column_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRideNameCol";
                  column_2.Text = new  StringValueWrapper("Ride Name");
                  column_2.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_2);

                  MVCViewGridHeaderColumn column_3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol");
                  column_3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
                  column_3.Text = new  StringValueWrapper("Publish Date");
                  column_3.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_3);

                  MVCViewGridHeaderColumn column_4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCol");
                  column_4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSupplierCol";
                  column_4.Text = new  StringValueWrapper("Supplier");
                  column_4.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_4);

                  MVCViewGridHeaderColumn column_5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn");
                  column_5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCategoryColumn";
                  column_5.Text = new  StringValueWrapper("Category");
                  column_5.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_5);

                  MVCViewGridHeaderColumn column_6 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                  column_6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                  column_6.Text = new  StringValueWrapper("Access Status");
                  column_6.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_6);

                  // The last three headers are built with a null key and an empty caption, unlike
                  // the seven labelled headers above.
                  MVCViewGridHeaderColumn column_7 = new MVCViewGridHeaderColumn(null);
                  column_7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLinkColumn";
                  column_7.Text = new  StringValueWrapper("");
                  column_7.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_7);

                  MVCViewGridHeaderColumn column_8 = new MVCViewGridHeaderColumn(null);
                  column_8.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailColumn";
                  column_8.Text = new  StringValueWrapper("");
                  column_8.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_8);

                  MVCViewGridHeaderColumn column_9 = new MVCViewGridHeaderColumn(null);
                  column_9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestColumn";
                  column_9.Text = new  StringValueWrapper("");
                  column_9.DisplayOrderBy = false;

                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column_9);

                  // Called with a row index and one result item; it returns a row with ten cells,
                  // one per header above. Each cell's content comes from a per-column Initialize
                  // method that receives the cell, the item and the row index, so an element can
                  // tell which row it belongs to.
                  MVCViewGridRowCreator<PublicOperationRidesSearchQueryResultSetModelValueNode> rowCreatorDelegate = new MVCViewGridRowCreator<PublicOperationRidesSearchQueryResultSetModelValueNode>(delegate(int rowIdxResultList, PublicOperationRidesSearchQueryResultSetModelValueNode item) {           
                      // The row is bound to the grid and to its index; its third argument is null,
                      // as is the second argument of each cell below.
                      MVCViewGridRow row_1 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                      row_1.Controller = this;
                      // The row is given the grid's IsVisible wrapper itself, so it follows the
                      // same CustomSearchMode test as the grid.
                      row_1.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                      MVCViewGridColumn column_10 = new MVCViewGridColumn(row_1, null);
                      // A cell Id is a fixed string, identical in every row; rows differ only by
                      // the row index passed to the element methods.
                      column_10.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublicOperationCol";
                      // This HeaderId equals the Id of the first header, tying this cell to the
                      // Public Operation column.
                      column_10.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublicOperationCol";
                      row_1.Columns.Add(column_10);

                      // The element is built first and then added to the cell's Elements, so each
                      // cell holds exactly one element.
                      var PONameElement210 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublicOperationColMatchingResultPONameElement(column_10, item, rowIdxResultList);
                      column_10.Elements.Add(PONameElement210);

                      MVCViewGridColumn column_11 = new MVCViewGridColumn(row_1, null);
                      column_11.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thOperationOwnerCol";
                      column_11.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOperationOwnerCol";
                      row_1.Columns.Add(column_11);

                      // Same pattern for the Operation Owner column: the cell is passed in, and
                      // the element built for it goes into that cell's Elements.
                      var POOwnerElement214 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOperationOwnerColMatchingResultPOOwnerElement(column_11, item, rowIdxResultList);
                      column_11.Elements.Add(POOwnerElement214);

                      MVCViewGridColumn column_12 = new MVCViewGridColumn(row_1, null);
                      column_12.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRideNameCol";
                      column_12.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRideNameCol";
                      row_1.Columns.Add(column_12);

                      // Ride Name column; its element is built from the same item and row index as
                      // the other cells of this row.
                      var NameElement218 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRideNameColMatchingResultNameElement(column_12, item, rowIdxResultList);
                      column_12.Elements.Add(NameElement218);

                      MVCViewGridColumn column_13 = new MVCViewGridColumn(row_1, null);
                      column_13.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublishDateCol";
                      column_13.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
                      row_1.Columns.Add(column_13);

                      // Publish Date column element, built by its own per-column method from this
                      // row's item.
                      var PublishDateElement222 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublishDateColMatchingResultPublishDateElement(column_13, item, rowIdxResultList);
                      column_13.Elements.Add(PublishDateElement222);

                      MVCViewGridColumn column_14 = new MVCViewGridColumn(row_1, null);
                      column_14.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thSupplierCol";
                      column_14.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSupplierCol";
                      row_1.Columns.Add(column_14);

                      // The Supplier column's element is built by a method named for a ride owner
                      // element, so the header caption and the element method name differ.
                      var RideOwnerElement226 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListSupplierColMatchingResultRideOwnerElement(column_14, item, rowIdxResultList);
                      column_14.Elements.Add(RideOwnerElement226);

                      MVCViewGridColumn column_15 = new MVCViewGridColumn(row_1, null);
                      column_15.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCategoryColumn";
                      column_15.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCategoryColumn";
                      row_1.Columns.Add(column_15);

                      // Category column, the sixth cell, matching the sixth header added above.
                      var Category230 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCategoryColumnCategoryElement(column_15, item, rowIdxResultList);
                      column_15.Elements.Add(Category230);

                      MVCViewGridColumn column_16 = new MVCViewGridColumn(row_1, null);
                      column_16.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                      column_16.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                      row_1.Columns.Add(column_16);

                      // The Access Status header is paired with an activation state element
                      // through the State column ids.
                      var ActivationStateElement234 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultActivationStateElement(column_16, item, rowIdxResultList);
                      column_16.Elements.Add(ActivationStateElement234);

                      MVCViewGridColumn column_17 = new MVCViewGridColumn(row_1, null);
                      column_17.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLinkColumn";
                      column_17.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLinkColumn";
                      row_1.Columns.Add(column_17);

                      // The link column and the detail column below both hold ride view elements,
                      // but each comes from its own Initialize method.
                      var RideViewElement238 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkColumnRideViewElement(column_17, item, rowIdxResultList);
                      column_17.Elements.Add(RideViewElement238);

                      MVCViewGridColumn column_18 = new MVCViewGridColumn(row_1, null);
                      column_18.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailColumn";
                      column_18.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailColumn";
                      row_1.Columns.Add(column_18);

                      // Detail column, the ninth cell, matching the second of the three unlabelled
                      // headers.
                      var RideViewElement242 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColumnRideViewElement(column_18, item, rowIdxResultList);
                      column_18.Elements.Add(RideViewElement242);

                      MVCViewGridColumn column_19 = new MVCViewGridColumn(row_1, null);
                      column_19.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestColumn";
                      column_19.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestColumn";
                      row_1.Columns.Add(column_19);

                      // The request column is the tenth and last cell, matching the last header
                      // added.
                      var RideRequestElement246 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestColumnRideRequestElement(column_19, item, rowIdxResultList);
                      column_19.Elements.Add(RideRequestElement246);

                      // The row is returned to the caller of the delegate, with its ten cells in
                      // header order.
                      return row_1;
                  });

                  // The rows creator is given the MatchingResult node as it is at this call,
                  // together with the row delegate; this differs from ValueNode, which looks up
                  // the node again each time it runs. The type arguments name the item node type
                  // handed to the delegate and the result set model.
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PublicOperationRidesSearchQueryResultSetModelValueNode, PublicOperationRidesSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreatorDelegate);

                  // The null test and the IsEnabled check both gate the tagging, so a disabled
                  // node keeps whatever NodeId it already had.
                  if (!(object.ReferenceEquals(this.Model.MatchingResult, null)) && this.Model.MatchingResult.IsEnabled)
                  {
                     // The identifier wraps the result node itself. Its Name is the grid's Id
                     // string, for example
                     // tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList,
                     // which links the node to this grid's element Id.
                     var nodeId = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                     nodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                     this.Model.MatchingResult.NodeId = nodeId;
                  }

            }

        }
    }
}
