/*
 * Builds the view elements for the interested-list grid on the opportunity detail page, along with
 * the cell elements for its position and interest-date columns. InitializeInterestedListElement
 * creates a non-selectable grid bound to the model's interested-list items. It adds a numbered
 * paginator that posts back to InterestedListGoToPage when the list has a value, then four header
 * columns and a row creator that builds one row per item. Each row's cells are filled by per-cell
 * initializers such as InitializePositionElement and InitializeInterestDateElement, which receive
 * the cell, the item and the row index. Those initializers give each enabled model node an
 * identifier whose name carries the row index, so nodes in different rows get distinct names.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Tendering.Models;

    
    /// <summary>
    /// This class is a base for a auto generated partial side the controller
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        



        /// <summary>
        /// Basic function for initializing <see cref="grdInterestedList" element/>
        /// </summary>
        public virtual void InitializeInterestedListElement()
        {
            // The grid is built only once: after the field is set, later calls return without
            // touching it, so the paginator, header columns and row creator keep what they
            // captured on the first call.
            if (_grdInterestedList == null)
            {
                // A single empty wrapper serves as both the help text and the title of the grid.
                var helpText = new StringValueWrapper("");
                var grdInterestedList = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdInterestedList");
                grdInterestedList.Controller = this;
                grdInterestedList.Id = "grdInterestedList";
                // ValueNode is a delegate, so the grid reads the model's list whenever it is
                // invoked, not only at this point.
                grdInterestedList.ValueNode = () => this.Model.CurrentPublishedInterestedListItems;
                // The parent is whatever the cell field holds right now, so the grid gets a parent
                // only if that cell was initialized before this method runs.
                grdInterestedList.ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowListTdCell1;
                grdInterestedList.HelpText = helpText;
                grdInterestedList.Title = helpText;

                grdInterestedList.TableCssClass = "FenlalioGrid";
                grdInterestedList.IsSelectable = false;
                // The grid is stored in the field before paginators and columns are attached,
                // because the code below and the row lambda refer to the grid through the field.
                _grdInterestedList = grdInterestedList;
                // Without a list value no paginator is added, and the grid is left with no active
                // paginator.
                if (this.Model.CurrentPublishedInterestedListItems.Value != null)
                {
                    // The paginator is sized from the list's child count and its has-more flag as
                    // they stand at this first initialization.
                    var grdInterestedListPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CurrentPublishedInterestedListItems.Value.ChildNodesCount, this.Model.CurrentPublishedInterestedListItems.Value.HasMoreChildNodes, _grdInterestedList);
                    // Page changes post back to the InterestedListGoToPage action of the
                    // OpportunityDetail controller in this controller's area.
                    grdInterestedListPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdInterestedListPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdInterestedListPaginator.PostBackTrigger.ActionName = "InterestedListGoToPage";
                    grdInterestedListPaginator.PostBackTrigger.ControllerName = "OpportunityDetail";
                    _grdInterestedList.Paginators.Add(grdInterestedListPaginator);
                    _grdInterestedList.ActivePaginator = grdInterestedListPaginator;
                }
                // Each header Id, for example "grdInterestedList_thPositionColumn", must match the
                // HeaderId given to the matching row cell in the row lambda below.
                var tdPositionColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdPositionColumn@");
                tdPositionColumn.Id = "grdInterestedList_thPositionColumn";
                tdPositionColumn.Text = new StringValueWrapper("Position");
                tdPositionColumn.DisplayOrderBy = false;
                _grdInterestedList.HeaderColumns.Add(tdPositionColumn);
                var tdInterestDateColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdInterestDateColumn@");
                tdInterestDateColumn.Id = "grdInterestedList_thInterestDateColumn";
                tdInterestDateColumn.Text = new StringValueWrapper("Interest Date and Time");
                tdInterestDateColumn.DisplayOrderBy = false;
                _grdInterestedList.HeaderColumns.Add(tdInterestDateColumn);
                var tdCompanyColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdCompanyColumn@");
                tdCompanyColumn.Id = "grdInterestedList_thCompanyColumn";
                tdCompanyColumn.Text = new StringValueWrapper("Company");
                tdCompanyColumn.DisplayOrderBy = false;
                _grdInterestedList.HeaderColumns.Add(tdCompanyColumn);
                var tdExcludedByBuyerColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdExcludedByBuyerColumn@");
                tdExcludedByBuyerColumn.Id = "grdInterestedList_thExcludedByBuyerColumn";
                tdExcludedByBuyerColumn.Text = new StringValueWrapper("Excluded by the lottery?");
                // The lottery column shows only when RealizedLottery's value equals true; a false
                // or null value hides it. The delegate re-evaluates the model each time visibility
                // is read.
                tdExcludedByBuyerColumn.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPublishedInterestedList.Value.RealizedLottery.Value, true));
                tdExcludedByBuyerColumn.DisplayOrderBy = false;
                _grdInterestedList.HeaderColumns.Add(tdExcludedByBuyerColumn);
                // The lambda is called once per item with that item's row index and builds the
                // four cells in the same order as the header columns.
                var grdInterestedListRowCreator = new MVCViewGridRowCreator<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>((rowIdxInterestedList, item) =>
                {
                var grdInterestedListRow = new MVCViewGridRow(_grdInterestedList, rowIdxInterestedList);
                grdInterestedListRow.Controller = this;
                // Each row copies the grid's IsVisible value at the moment the row is created.
                grdInterestedListRow.IsVisible = _grdInterestedList.IsVisible;
                var grdInterestedListtd_thPositionColumn = new MVCViewGridColumn(grdInterestedListRow);
                grdInterestedListtd_thPositionColumn.Id = "grdInterestedListtd_thPositionColumn";
                grdInterestedListtd_thPositionColumn.HeaderId = "grdInterestedList_thPositionColumn";
                grdInterestedListRow.Columns.Add(grdInterestedListtd_thPositionColumn);
                // Each cell initializer receives the cell as parent, the item and the row index,
                // and the element it returns is added to that cell.
                var spnPosition = this.InitializePositionElement(grdInterestedListtd_thPositionColumn, item, rowIdxInterestedList);
                grdInterestedListtd_thPositionColumn.Elements.Add(spnPosition);
                var grdInterestedListtd_thInterestDateColumn = new MVCViewGridColumn(grdInterestedListRow);
                grdInterestedListtd_thInterestDateColumn.Id = "grdInterestedListtd_thInterestDateColumn";
                grdInterestedListtd_thInterestDateColumn.HeaderId = "grdInterestedList_thInterestDateColumn";
                grdInterestedListRow.Columns.Add(grdInterestedListtd_thInterestDateColumn);
                var dtmbInterestDate = this.InitializeInterestDateElement(grdInterestedListtd_thInterestDateColumn, item, rowIdxInterestedList);
                grdInterestedListtd_thInterestDateColumn.Elements.Add(dtmbInterestDate);
                var grdInterestedListtd_thCompanyColumn = new MVCViewGridColumn(grdInterestedListRow);
                grdInterestedListtd_thCompanyColumn.Id = "grdInterestedListtd_thCompanyColumn";
                grdInterestedListtd_thCompanyColumn.HeaderId = "grdInterestedList_thCompanyColumn";
                grdInterestedListRow.Columns.Add(grdInterestedListtd_thCompanyColumn);
                var cnzCompanyBusinessCard = this.InitializeCompanyColumnSupplierBusinessCardElement(grdInterestedListtd_thCompanyColumn, item, rowIdxInterestedList);
                grdInterestedListtd_thCompanyColumn.Elements.Add(cnzCompanyBusinessCard);
                var grdInterestedListtd_thExcludedByBuyerColumn = new MVCViewGridColumn(grdInterestedListRow);
                grdInterestedListtd_thExcludedByBuyerColumn.Id = "grdInterestedListtd_thExcludedByBuyerColumn";
                grdInterestedListtd_thExcludedByBuyerColumn.HeaderId = "grdInterestedList_thExcludedByBuyerColumn";
                // The cell uses the same condition as its header column, so the header and the
                // cells of every row hide together.
                grdInterestedListtd_thExcludedByBuyerColumn.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPublishedInterestedList.Value.RealizedLottery.Value, true));
                grdInterestedListRow.Columns.Add(grdInterestedListtd_thExcludedByBuyerColumn);
                var chkExcludedByBuyer = this.InitializeExcludedByBuyerElement(grdInterestedListtd_thExcludedByBuyerColumn, item, rowIdxInterestedList);
                grdInterestedListtd_thExcludedByBuyerColumn.Elements.Add(chkExcludedByBuyer);
                return grdInterestedListRow;
                });
                // The rows creator ties the per-item lambda to the model's item collection node,
                // which it produces rows for.
                _grdInterestedList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode, GetPublishedProcedureInterestedListItemsQueryResultSetModel>(this.Model.CurrentPublishedInterestedListItems, grdInterestedListRowCreator);
                // The identifier named "grdInterestedList" is attached only when the collection
                // node exists and is enabled.
                if (!object.ReferenceEquals(this.Model.CurrentPublishedInterestedListItems, null) && this.Model.CurrentPublishedInterestedListItems.IsEnabled)
                {
                    var grdInterestedListIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentPublishedInterestedListItems);
                    grdInterestedListIdentifier.Name = "grdInterestedList";
                    this.Model.CurrentPublishedInterestedListItems.NodeId = grdInterestedListIdentifier;
                }
            }
        }

        /// <summary>
        /// Basic function for initializing <c>InitializePositionElement</c> element/>
        /// </summary>
        public virtual MVCViewSpan InitializePositionElement(MVCViewElement positionColumnColumn, GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
        {
            var spnPosition = new MVCViewSpan();
            spnPosition.Controller = this;
            // The row index keeps ids unique per row; for example, row 3 gets "spnPosition_3".
            spnPosition.Id = string.Format("spnPosition_{0}", rowIdxInterestedList);
            spnPosition.ValueNode = () => item.Value.Order;
            // The span's text is the Order node only when the item has a value and Order has a
            // value; otherwise it is null and the check below is skipped.
            spnPosition.Text = (item.HasValue && item.Value.Order.HasValue) ? item.Value.Order : null;
            spnPosition.ParentElement = positionColumnColumn;
            // For a format-string text, each format value is serialized with an empty prefix into
            // the data-sentencevalues attribute, and a value without content becomes an empty
            // string.
            if (spnPosition.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var values = spnPosition.Text as StringFormatValueWrapper;
                foreach (var value in values.Values)
                {
                    sentenceValues.Add(new { Prefix = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                spnPosition.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier's name is the same string as the span's Id, so the node and the
            // element share one name per row.
            if (item.HasValue && item.Value.Order != null && item.Value.Order.IsEnabled)
            {
                var spnPositionIdentifier = new MVCViewElementNodeIdentifier(item.Value.Order);
                spnPositionIdentifier.Name = string.Format("spnPosition_{0}", rowIdxInterestedList);
                item.Value.Order.NodeId = spnPositionIdentifier;
            }

            return spnPosition;
        }

        /// <summary>
        /// Basic function for initializing <c>InitializeInterestDateElement</c> element/>
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeInterestDateElement(MVCViewElement interestDateColumnColumn, GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
        {
            // An empty wrapper is shared as both the help text and the title, as for the grid.
            var helpText = new StringValueWrapper("");
            var dtmbInterestDate = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbInterestDate@");
            dtmbInterestDate.Controller = this;
            dtmbInterestDate.Id = string.Format("dtmbInterestDate_{0}", rowIdxInterestedList);
            // Id and Name are the same indexed string, for example "dtmbInterestDate_0" for the
            // first row.
            dtmbInterestDate.Name = string.Format("dtmbInterestDate_{0}", rowIdxInterestedList);
            dtmbInterestDate.ValueNode = () => item.Value.InterestInReplyingDate;
            // The box is disabled, so the interest date is displayed but not edited.
            dtmbInterestDate.IsEnabled = false;
            dtmbInterestDate.ParentElement = interestDateColumnColumn;
            dtmbInterestDate.HelpText = helpText;
            dtmbInterestDate.Title = helpText;
            // The date is both bound through the ValueNode delegate and assigned directly from the
            // item's node.
            dtmbInterestDate.Value = item.Value.InterestInReplyingDate;
            // The time zone is taken once from the current notice's TimeZone value when the cell
            // is built.
            dtmbInterestDate.TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone;
            dtmbInterestDate.Pattern = MVCViewDateBox.DatePattern.DateTime;
            // ValidateWorkingHours is evaluated once here with the key
            // "item_InterestInReplyingDate", and its result is wrapped as a fixed boolean rather
            // than a delegate.
            dtmbInterestDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbInterestDate, "item_InterestInReplyingDate"));
            if (item.HasValue && item.Value.InterestInReplyingDate != null && item.Value.InterestInReplyingDate.IsEnabled)
            {
                var dtmbInterestDateIdentifier = new MVCViewElementNodeIdentifier(item.Value.InterestInReplyingDate);
                // Unlike the element's Id, the node's identifier name includes "_txt", so row 0
                // maps to "dtmbInterestDate_txt_0" while the box's Id is "dtmbInterestDate_0".
                dtmbInterestDateIdentifier.Name = string.Format("dtmbInterestDate_txt_{0}", rowIdxInterestedList);
                item.Value.InterestInReplyingDate.NodeId = dtmbInterestDateIdentifier;
            }


            return dtmbInterestDate;
        }

    }
}
