/*
 * Builds, on the first call only, a grid over the model's interested-list items, and the span that
 * shows each row's position. InitializeInterestedListElement sets up the grid, its four header
 * columns and a row-creator delegate. The grid's rows come from
 * Model.CurrentInterestedListToPublishItems, and each row calls InitializePositionElement and the
 * other per-cell initializers with the cell's column, the item and the row index. The finished
 * grid is kept in _grdInterestedList, which the row delegate reads back, so that field is set
 * before any row can be built. Each header Id is paired with a cell HeaderId, and the fourth
 * column appears only when the current list's RealizedLottery is true.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Resources;
    
    
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Notifications;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.Supplier.Controllers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.Translator.Services.Contracts.Helpers;
    using Fenlalio.CommonLibrary.BaseClasses;
	using System.Web;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Api;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Services.Contracts;
	using Newtonsoft.Json;

    
    public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> {
        
        /// <summary>
        /// Runs only while _grdInterestedList is null, so a second call changes nothing. ValueNode
        /// below re-reads the model on each use, but the rows creator at the end takes the item
        /// collection as it stands during this call.
        /// </summary>
        public virtual void InitializeInterestedListElement() {
            if ((this._grdInterestedList == null)) {
                // One empty wrapper serves as both HelpText and Title, so both start as empty
                // text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hfp2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                PublishInterestedInReplyingListSupportControllerGenerated @__ctrl = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid @__tmp2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.PublishInterestedInReplyingList.grdInterestedList");
                @__tmp2.Controller = @__ctrl;
                @__tmp2.Id = "grdInterestedList";
                // This is a lambda rather than a value, so the grid always reads the model's
                // current collection instead of one copied here.
                @__tmp2.ValueNode = (() => @__ctrl.Model.CurrentInterestedListToPublishItems);
                @__tmp2.ParentElement = this._tblContentTableTrRowListTdCell1;
                @__tmp2.HelpText = hfp2;
                @__tmp2.Title = hfp2;
                @__tmp2.TableCssClass = "FenlalioGrid";
                @__tmp2.IsSelectable = false;
                // The field is assigned before any header or row is built, because the following
                // lines and the row delegate reach the grid through _grdInterestedList.
                @__ctrl._grdInterestedList = @__tmp2;
                // Each header's Id must equal the HeaderId given to its cell in the row delegate,
                // since that shared string links header and cell.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hfp4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedInReplyingList.tdPositionColumn@");
                hfp4.Id = "grdInterestedList_thPositionColumn";
                hfp4.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Position");
                // All four headers set DisplayOrderBy to false, so ordering is off for every
                // column.
                hfp4.DisplayOrderBy = false;
                this._grdInterestedList.HeaderColumns.Add(hfp4);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hfp5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedInReplyingList.tdInterestDateColumn@");
                hfp5.Id = "grdInterestedList_thInterestDateColumn";
                hfp5.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Interest Date and Time");
                hfp5.DisplayOrderBy = false;
                this._grdInterestedList.HeaderColumns.Add(hfp5);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hfp6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedInReplyingList.tdCompanyColumn@");
                hfp6.Id = "grdInterestedList_thCompanyColumn";
                hfp6.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company");
                hfp6.DisplayOrderBy = false;
                this._grdInterestedList.HeaderColumns.Add(hfp6);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hfp7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedInReplyingList.tdExcludedByBuyerColumn@");
                hfp7.Id = "grdInterestedList_thExcludedByBuyerColumn";
                hfp7.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Excluded by the lottery?");
                // The condition runs each time visibility is read, and each check short-circuits.
                // For example, if the list has a value but RealizedLottery is null, the result is
                // false and the header stays hidden. The same expression is used on the matching
                // cell.
                hfp7.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (base.Model.CurrentInterestedListToPublish.HasValue && base.Model.CurrentInterestedListToPublish.Value.RealizedLottery.HasValue && object.Equals(base.Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value, true)));
                hfp7.DisplayOrderBy = false;
                this._grdInterestedList.HeaderColumns.Add(hfp7);
                // The grid calls this delegate once per item, passing the row index and the item.
                // The delegate closes over @__ctrl and the item, so every trigger and cell in the
                // row points to this controller and this item.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode> hfp9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>((int rowIdxInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item) => {
                    // The row index passed here is also used to build per-row element Ids, which
                    // keeps them unique across rows.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdInterestedList, rowIdxInterestedList, null);
                    row.Controller = @__ctrl;
                    // The row takes the grid's own IsVisible wrapper instead of a copied value, so
                    // a row's visibility follows whatever that wrapper yields.
                    row.IsVisible = this._grdInterestedList.IsVisible;
                    // A click opens the Index action of the CompanyQuickPreview controller in the
                    // Companies area of the Marketplace application, passing the item's
                    // OwnerCompanyCode as the argument named "code". The "as" cast gives null when
                    // the code value does not implement IMVCViewArgumentValue.
                    row.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewQuickPreviewClickTrigger {
                            Controller = @__ctrl,
                            ApplicationName = "Marketplace",
                            ActionName = "Index",
                            AreaName = "Companies",
                            ControllerName = "CompanyQuickPreview",
                            Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                                Name = "code",
                                                Value = (item.Value.OwnerCompanyCode as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)}})});
                    // Hovering uses its own trigger object but the same target and argument as the
                    // click, so hovering and clicking both preview the same company.
                    row.OnMouseHover.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewQuickPreviewTrigger {
                            Controller = @__ctrl,
                            ApplicationName = "Marketplace",
                            ActionName = "Index",
                            AreaName = "Companies",
                            ControllerName = "CompanyQuickPreview",
                            Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                                Name = "code",
                                                Value = (item.Value.OwnerCompanyCode as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)}})});

                    
                    #region Creating element: positionColumnColumn
                    // Each cell's Id is "grdInterestedListtd_" followed by the header name, and
                    // its HeaderId repeats the header's Id exactly. This pairing ties the cell to
                    // its header.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn positionColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    positionColumnColumn.Id = "grdInterestedListtd_thPositionColumn";
                    positionColumnColumn.HeaderId = "grdInterestedList_thPositionColumn";
                    row.Columns.Add(positionColumnColumn);
                    
                    #region Initialization of element: spnPosition
                    // The cell's content comes from an overridable initializer, which receives the
                    // column as parent along with the item and row index. The returned element is
                    // then added to the column.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPosition_element = InitializePositionElement(positionColumnColumn, item, rowIdxInterestedList);
                    positionColumnColumn.Elements.Add(spnPosition_element);
                    #endregion
                    
                    #endregion
                    
                    
                    #region Creating element: grdInterestedListtd_thInterestDateColumnContainer
                    // This column pairs with the "Interest Date and Time" header and holds a
                    // date-time box for the row.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdInterestedListtd_thInterestDateColumnContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    grdInterestedListtd_thInterestDateColumnContainer.Id = "grdInterestedListtd_thInterestDateColumn";
                    grdInterestedListtd_thInterestDateColumnContainer.HeaderId = "grdInterestedList_thInterestDateColumn";
                    row.Columns.Add(grdInterestedListtd_thInterestDateColumnContainer);
                    
                    #region Initialization of element: InterestDateView
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox grdInterestedListtd_thInterestDateColumnContainer_HighestTotalHoldingBidDateField_element = InitializeInterestDateViewElement(grdInterestedListtd_thInterestDateColumnContainer, item, rowIdxInterestedList);
                    grdInterestedListtd_thInterestDateColumnContainer.Elements.Add(grdInterestedListtd_thInterestDateColumnContainer_HighestTotalHoldingBidDateField_element);
                    #endregion
                    
                    #endregion
                    
                    
                    #region Creating element: grdInterestedListtd_thCompanyColumnContainer
                    // This column pairs with the "Company" header, and its content is a content
                    // zone built for the row's item.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdInterestedListtd_thCompanyColumnContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    grdInterestedListtd_thCompanyColumnContainer.Id = "grdInterestedListtd_thCompanyColumn";
                    grdInterestedListtd_thCompanyColumnContainer.HeaderId = "grdInterestedList_thCompanyColumn";
                    row.Columns.Add(grdInterestedListtd_thCompanyColumnContainer);
                    
                    #region Initialization of element: CompanyColumnSupplierBusinessCard
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone grdInterestedListtd_thCompanyColumnContainer_spnCompanyBusinessCard_element = InitializeCompanyColumnSupplierBusinessCardElement(grdInterestedListtd_thCompanyColumnContainer, item, rowIdxInterestedList);
                    grdInterestedListtd_thCompanyColumnContainer.Elements.Add(grdInterestedListtd_thCompanyColumnContainer_spnCompanyBusinessCard_element);
                    #endregion
                    
                    #endregion
                    
                    
                    #region Creating element: grdInterestedListtd_thExcludedByBuyerColumnContainer
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdInterestedListtd_thExcludedByBuyerColumnContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    grdInterestedListtd_thExcludedByBuyerColumnContainer.Id = "grdInterestedListtd_thExcludedByBuyerColumn";
                    grdInterestedListtd_thExcludedByBuyerColumnContainer.HeaderId = "grdInterestedList_thExcludedByBuyerColumn";
                    // This cell repeats the header's lottery condition, so the cell and its header
                    // are shown or hidden together. The condition is evaluated whenever the cell's
                    // visibility is read.
                    grdInterestedListtd_thExcludedByBuyerColumnContainer.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (base.Model.CurrentInterestedListToPublish.HasValue && base.Model.CurrentInterestedListToPublish.Value.RealizedLottery.HasValue && object.Equals(base.Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value, true)));
                    row.Columns.Add(grdInterestedListtd_thExcludedByBuyerColumnContainer);
                    
                    #region Initialization of element: ExcludedByBuyer
                    // The cell holds a check box built per row by an overridable initializer.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox grdInterestedListtd_thExcludedByBuyerColumnContainer_IsExcludedByBuyerCheckField_element = InitializeExcludedByBuyerElement(grdInterestedListtd_thExcludedByBuyerColumnContainer, item, rowIdxInterestedList);
                    grdInterestedListtd_thExcludedByBuyerColumnContainer.Elements.Add(grdInterestedListtd_thExcludedByBuyerColumnContainer_IsExcludedByBuyerCheckField_element);
                    #endregion
                    
                    #endregion
                    // The row is returned to the rows creator, which holds the finished rows.
                    return row;
                });
                // This pairs the item collection, taken from the model at this moment, with the
                // per-row delegate. If Model later points to a different collection, this creator
                // keeps the old one.
                this._grdInterestedList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode, GetProcedureInterestedListToPublishItemsQueryResultSetModel>(base.Model.CurrentInterestedListToPublishItems, hfp9);
                // A node identifier is attached only when the collection exists and is enabled.
                // Its name matches the grid's Id, which links the value node to this element.
                if ((!object.ReferenceEquals(base.Model.CurrentInterestedListToPublishItems, null) && base.Model.CurrentInterestedListToPublishItems.IsEnabled)) {
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier hfp10 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentInterestedListToPublishItems);
                    hfp10.Name = "grdInterestedList";
                    base.Model.CurrentInterestedListToPublishItems.NodeId = hfp10;
                }
            }
        }

        
        /// <summary>
        /// Builds the span showing one row's Order value, giving it the column as parent and an Id
        /// that includes the row index. Being virtual, it can be overridden to change the position
        /// cell without rewriting the row delegate.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePositionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement positionColumnColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedList) {
            
            #region Creating element: spnPosition_element
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPosition_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spnPosition_element.Controller = this;
            // For example, row index 3 gives the Id "spnPosition_3".
            spnPosition_element.Id = string.Format("spnPosition_{0}", rowIdxInterestedList);
            
            #region Data binding configuration
            // The binding is a lambda, so item.Value.Order is read when the binding is used, not
            // here.
            spnPosition_element.ValueNode = (() => item.Value.Order);
            #endregion
            
            spnPosition_element.ParentElement = positionColumnColumn;
            // Text is null when the item has no value or its Order has no value, and only
            // otherwise takes the Order node itself.
            spnPosition_element.Text = ((item.HasValue && item.Value.Order.HasValue) ? item.Value.Order : null);
            #region Sentence Handling
            // This block runs only when Text turns out to be a StringFormatValueWrapper. In that
            // case each of its values is exposed through an HTML data attribute.
            if ((spnPosition_element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> sentenceList = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringList = (spnPosition_element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceItem in stringList.Values) {
                    // Every entry gets an empty NameParameter, and a value that is missing becomes
                    // an empty string instead of null.
                    sentenceList.Add(new {
                            NameParameter = string.Empty,
                            Value = (sentenceItem.HasValue ? sentenceItem.Value : string.Empty)});
                }
                // The list is serialized by the JSON helper into a form suited to an HTML
                // attribute, under the key "data-sentencevalues".
                spnPosition_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceList);
            }
            #endregion
            
            #region Node UI Specifications
            // The node identifier is set only when the item has a value and its Order exists and
            // is enabled. Its name is built with the same format as the span's Id, for example
            // "spnPosition_3" for row 3.
            if ((item.HasValue && !object.ReferenceEquals(item.Value.Order, null) && item.Value.Order.IsEnabled)) {
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier hfp11 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Order);
                hfp11.Name = string.Format("spnPosition_{0}", rowIdxInterestedList);
                item.Value.Order.NodeId = hfp11;
            }
            #endregion
            
            // The span is returned without being added to its column, because the row delegate
            // adds it to the column's elements itself.
            return spnPosition_element;
            #endregion
        }
    }
}
