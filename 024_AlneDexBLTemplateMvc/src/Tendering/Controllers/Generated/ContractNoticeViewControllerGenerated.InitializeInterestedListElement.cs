/*
 * Builds the contract notice view's interested-list grid once and describes how each of its rows
 * is rendered. The grid is bound to the model's CurrentPublishedInterestedListItems collection.
 * When that collection has a value, the grid gets a numbered paginator whose page changes post
 * back to InterestedListGoToPage. Four header columns are added, and the last is shown only after
 * a lottery has been realized. A row creator then builds each row's four cells through per-cell
 * initializer methods, and the position cell's initializer is the second method here. Both methods
 * tag enabled model nodes with identifiers named after their view elements.
 */
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.DocumentsManager;


using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Context;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using Fenlalio.CommonLibrary.MvcBase.Authentication.Models;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Lists;
using AlneDex.Archive.Client;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller for managing data in ContractNoticeView.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// Initializes the InterestedListElement.
        /// </summary>
        public virtual void InitializeInterestedListElement() {
            // The null check makes initialization happen once. Later calls return without
            // rebuilding, so the paginator keeps the counts read on the first call.
            if ((this._grdInterestedList == null)) {
                // A single empty wrapper serves as both HelpText and Title.
                StringValueWrapper defaultLocale = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated controller = this;
                // ValueNode is a lambda, so the grid reads the model's collection when it
                // evaluates the lambda, not when the grid is built.
                controller._grdInterestedList = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdInterestedList") {
                        Controller = this,
                        ValueNode = () => base.Model.CurrentPublishedInterestedListItems,
                        ParentElement = _tblCurrentPublishedInterestedListTableTrRowListTdCell1,
                        Id = "grdInterestedList",
                        HelpText = defaultLocale,
                        Title = defaultLocale,
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = false,
                    };
                // The paginator is only created when the collection has a value. Otherwise no
                // paginator is added and ActivePaginator is left unset by this method.
                if ((base.Model.CurrentPublishedInterestedListItems.Value != null)) {
                    // The paginator takes the value's ChildNodesCount and HasMoreChildNodes flag,
                    // with the grid as its owner.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(base.Model.CurrentPublishedInterestedListItems.Value.ChildNodesCount, base.Model.CurrentPublishedInterestedListItems.Value.HasMoreChildNodes, _grdInterestedList);
                    // The post-back trigger sends a page change to the InterestedListGoToPage
                    // action of the ContractNoticeView controller within AREA_NAME.
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "InterestedListGoToPage";
                    paginator.PostBackTrigger.ControllerName = "ContractNoticeView";
                    _grdInterestedList.Paginators.Add(paginator);
                    // The paginator is both registered in Paginators and made the active one.
                    _grdInterestedList.ActivePaginator = paginator;
                }
                // Header ids such as grdInterestedList_thPositionColumn are referenced by each
                // row's cell HeaderId, so a renamed header id must be renamed in the row creator
                // too. DisplayOrderBy is false on all four headers.
                MVCViewGridHeaderColumn positionColumnElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdPositionColumn@") {
                        Id = "grdInterestedList_thPositionColumn",
                        Text = new StringValueWrapper("Position"),
                        DisplayOrderBy = false,
                    };
                _grdInterestedList.HeaderColumns.Add(positionColumnElement);
                MVCViewGridHeaderColumn interestDateColumnElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdInterestDateColumn@") {
                        Id = "grdInterestedList_thInterestDateColumn",
                        Text = new StringValueWrapper("Interest Date and Time"),
                        DisplayOrderBy = false,
                    };
                _grdInterestedList.HeaderColumns.Add(interestDateColumnElement);
                MVCViewGridHeaderColumn companyColumnElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdCompanyColumn@") {
                        Id = "grdInterestedList_thCompanyColumn",
                        Text = new StringValueWrapper("Company"),
                        DisplayOrderBy = false,
                    };
                _grdInterestedList.HeaderColumns.Add(companyColumnElement);
                // Visibility is a delegate, so it is evaluated when asked rather than now.
                // object.Equals against true yields true only when RealizedLottery's value is
                // true, so false or null hides the column.
                MVCViewGridHeaderColumn excludedByBuyerColumnElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdExcludedByBuyerColumn@") {
                        Id = "grdInterestedList_thExcludedByBuyerColumn",
                        Text = new StringValueWrapper("Excluded by the lottery?"),
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
                        {
                            return new System.Nullable<bool>(object.Equals(((AlneDex.Mvc.Community.Tendering.Models.Generated.PublishedProcedureInterestedListModelGenerated)(base.Model.CurrentPublishedInterestedList.Value)).RealizedLottery.Value, true));
                        }),
                        DisplayOrderBy = false,
                    };
                _grdInterestedList.HeaderColumns.Add(excludedByBuyerColumnElement);
                // The lambda receives the row index and the item node. It builds the row's cells
                // in the same order as the header columns: position, interest date, company, and
                // excluded flag.
                MVCViewGridRowCreator<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> rowCreatorCurrentPublishedInterestedListItems = new MVCViewGridRowCreator<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>(((rowIdxInterestedList, item) => 
                {
                    // The row takes the grid's IsVisible, so hiding the grid hides its rows as
                    // well.
                    MVCViewGridRow InterestedListRow = new MVCViewGridRow(_grdInterestedList, rowIdxInterestedList, null) {
                            Controller = this,
                            IsVisible = _grdInterestedList.IsVisible,
                        };
                    // Cell ids are the same in every row. Row-specific ids come from the element
                    // initializers, for example spnPosition_3 for the fourth row.
                    MVCViewGridColumn positionColumnTd = new MVCViewGridColumn(InterestedListRow, null) {
                            Id = "grdInterestedListtd_thPositionColumn",
                            HeaderId = "grdInterestedList_thPositionColumn",
                        };
                    InterestedListRow.Columns.Add(positionColumnTd);
                    // Each cell's content comes from a virtual initializer that receives the cell
                    // as parent, plus the item and the row index, so a subclass can replace one
                    // cell's content without rebuilding the row.
                    MVCViewSpan positionSpan = InitializePositionElement(positionColumnTd, item, rowIdxInterestedList);
                    positionColumnTd.Elements.Add(positionSpan);
                    MVCViewGridColumn interestDateColumnTd = new MVCViewGridColumn(InterestedListRow, null) {
                            Id = "grdInterestedListtd_thInterestDateColumn",
                            HeaderId = "grdInterestedList_thInterestDateColumn",
                        };
                    InterestedListRow.Columns.Add(interestDateColumnTd);
                    MVCViewDateTimeBox interestDateInput = InitializeInterestDateElement(interestDateColumnTd, item, rowIdxInterestedList);
                    interestDateColumnTd.Elements.Add(interestDateInput);
                    MVCViewGridColumn companyColumnTd = new MVCViewGridColumn(InterestedListRow, null) {
                            Id = "grdInterestedListtd_thCompanyColumn",
                            HeaderId = "grdInterestedList_thCompanyColumn",
                        };
                    InterestedListRow.Columns.Add(companyColumnTd);
                    // The company cell holds a content zone built from the supplier business card
                    // initializer.
                    MVCViewContentZone interestedListContactCard = InitializeCompanyColumnSupplierBusinessCardElement(companyColumnTd, item, rowIdxInterestedList);
                    companyColumnTd.Elements.Add(interestedListContactCard);
                    // The cell uses the same lottery condition as its header, so the header and
                    // every cell of this column appear or disappear together.
                    MVCViewGridColumn excludedByBuyerColumnTd = new MVCViewGridColumn(InterestedListRow, null) {
                            Id = "grdInterestedListtd_thExcludedByBuyerColumn",
                            HeaderId = "grdInterestedList_thExcludedByBuyerColumn",
                            IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
                            {
                                return new System.Nullable<bool>(object.Equals(((AlneDex.Mvc.Community.Tendering.Models.Generated.PublishedProcedureInterestedListModelGenerated)(base.Model.CurrentPublishedInterestedList.Value)).RealizedLottery.Value, true));
                            }),
                        };
                    InterestedListRow.Columns.Add(excludedByBuyerColumnTd);
                    MVCViewCheckBox excludedByBuyerCheckBox = InitializeExcludedByBuyerElement(excludedByBuyerColumnTd, item, rowIdxInterestedList);
                    excludedByBuyerColumnTd.Elements.Add(excludedByBuyerCheckBox);
                    return InterestedListRow;
                }));
                MVCViewGridRowCreator<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> rowCreator = rowCreatorCurrentPublishedInterestedListItems;
                // The model collection is cast to the node-collection base type and paired with
                // the row creator, so rows are produced from that collection's nodes.
                _grdInterestedList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode, GetPublishedProcedureInterestedListItemsQueryResultSetModel>(((MVCModelValueNodeCollectionBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode, GetPublishedProcedureInterestedListItemsQueryResultSetModel>)(base.Model.CurrentPublishedInterestedListItems)), rowCreator);
                // Only a non-null, enabled collection gets a node identifier. Its name is the grid
                // id, which links the model node to grdInterestedList.
                if ((!object.ReferenceEquals(base.Model.CurrentPublishedInterestedListItems, null) && base.Model.CurrentPublishedInterestedListItems.IsEnabled)) {
                    MVCViewElementNodeIdentifier id_tmp14 = new MVCViewElementNodeIdentifier(base.Model.CurrentPublishedInterestedListItems);
                    id_tmp14.Name = "grdInterestedList";
                    base.Model.CurrentPublishedInterestedListItems.NodeId = id_tmp14;
                }
            }
        }
        
        /// <summary>
        /// Initializes the InterestedListItem Position element.
        /// </summary>
        /// <param name="positionColumnColumn">The Value of the Column parrent HolderElement object.</param>
        /// <param name="item">The ValueNode object.</param>
        /// <param name="rowIdxInterestedList">The current Index.</param>
        public virtual MVCViewSpan InitializePositionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement positionColumnColumn, GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode item, int rowIdxInterestedList) {
            // The id is indexed by row, so row 0 gives spnPosition_0. Text is the item's Order
            // wrapper when the item and Order both have values, and null otherwise. ValueNode
            // still points at Order lazily.
            MVCViewSpan positionSpan = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("spnPosition_{0}", rowIdxInterestedList),
                    ValueNode = () => item.Value.Order,
                    ParentElement = positionColumnColumn,
                    Text = (item.HasValue && item.Value.Order.HasValue ? item.Value.Order : null),
                };
            // Only a format wrapper gets a data-sentencevalues attribute. Any other Text,
            // including null, skips this block.
            if ((positionSpan.Text is StringFormatValueWrapper)) {
                List<object> sentenceValues_tmp15 = new List<object>();
                StringFormatValueWrapper formattedWrapper_tmp16 = (positionSpan.Text as StringFormatValueWrapper);
                // Each format value becomes an entry with an empty sentenceItem and the value, or
                // an empty string when that value is missing. For example, values "5" and missing
                // give two entries with sentenceItemValue "5" and "".
                foreach (IValueWrapper<string> value_tmp17 in formattedWrapper_tmp16.Values) {
                    sentenceValues_tmp15.Add(new { sentenceItem = string.Empty, sentenceItemValue = (value_tmp17.HasValue ? value_tmp17.Value : string.Empty) });
                }
                // The list is serialized as JSON suitable for an HTML attribute and stored on the
                // span.
                positionSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_tmp15);
            }
            // The Order node is tagged only when the item has a value and Order is non-null and
            // enabled. The identifier's name equals the span id, so the model node and the span
            // share the row-indexed name.
            if ((item.HasValue && (!object.ReferenceEquals(item.Value.Order, null) && item.Value.Order.IsEnabled))) {
                MVCViewElementNodeIdentifier id_tmp18 = new MVCViewElementNodeIdentifier(item.Value.Order);
                id_tmp18.Name = string.Format("spnPosition_{0}", rowIdxInterestedList);
                item.Value.Order.NodeId = id_tmp18;
            }
            // The caller adds the returned span to the position cell's elements.
            return positionSpan;
        }
    }
}
