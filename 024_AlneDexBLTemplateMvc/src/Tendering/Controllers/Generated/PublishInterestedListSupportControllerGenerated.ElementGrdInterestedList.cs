/*
 * Builds, once per controller instance, a read-only paged grid bound to the model's
 * interested-list items node, and supplies the span used in its position cells.
 * InitializeInterestedListElement fills the shared _grdInterestedList field with four header
 * columns and a row-creator delegate. The delegate builds one row per item. Each row gets four
 * cells, and each cell's content comes from a virtual per-column initializer such as
 * InitializePositionElement, so derived controllers can replace single cells. The fourth header
 * and cell are shown only while the current list's RealizedLottery value is true. Value nodes that
 * are enabled are tagged with identifiers named after the elements that display them.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;

/// <summary>
/// Auto generated class.
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary> 
    /// Base 'abstract' class that represents the support for Support controller, of the layer BO of the area Tendering. 
    /// </summary>
    public abstract partial class PublishInterestedListSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        #region Element: grdInterestedList

        /// <summary>
        /// Initialize (create and configure) the Element Table: 'grdInterestedList' (Grid view containing list of interested)
        /// </summary>
        public virtual void InitializeInterestedListElement() 
        {
            // The null check makes the build run only once. Later calls change nothing, so model
            // changes made after the first call do not add or remove headers or paginators.
            if(_grdInterestedList == null) //If is not already initialized.
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // empty text.
                StringValueWrapper emptyStringValueWrapper = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so the items node is read whenever the grid asks for it.
                // ParentElement is read from _tblContentTableTrRowListTdCell1 at this moment, so
                // that field's state when this runs decides the parent.
                _grdInterestedList = new MVCViewGrid("BusinessLine.Tendering.PublishInterestedList.grdInterestedList"){
                    Controller = this,
                    Id = "grdInterestedList",
                    ValueNode = () => Model.CurrentInterestedListToPublishItems, ParentElement = _tblContentTableTrRowListTdCell1, 
                    HelpText = emptyStringValueWrapper,  Title = emptyStringValueWrapper
                    , TableCssClass = "FenlalioGrid", IsSelectable = false
                };
                // A paginator is attached only when the result set has been loaded. With no value,
                // the grid has no paginator and no active paginator.
                if(Model.CurrentInterestedListToPublishItems.Value != null)
                {
                    MVCViewNumberedPaginatorGrid gridPaginator;
                    // The page data comes from the loaded result set. For example, a
                    // ChildNodesCount of 25 with HasMoreChildNodes true tells the paginator that
                    // further pages exist beyond the 25 loaded rows.
                    gridPaginator = new MVCViewNumberedPaginatorGrid(
                        Model.CurrentInterestedListToPublishItems.Value.ChildNodesCount
                        ,
                        Model.CurrentInterestedListToPublishItems.Value.HasMoreChildNodes
                        , _grdInterestedList);
                    // Page changes post back to the InterestedListGoToPage action of this
                    // controller and area, so that action must exist to serve the other pages.
                    gridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gridPaginator.PostBackTrigger.ActionName = "InterestedListGoToPage";
                    gridPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdInterestedList.Paginators.Add(gridPaginator);
                    // The paginator is added to the collection and also made active, so paging
                    // uses it.
                    _grdInterestedList.ActivePaginator = gridPaginator;
                }
                {
                    // Each header Id is repeated as the HeaderId of the matching cell in every
                    // row, so renaming one without the other breaks that link. Ordering is turned
                    // off on all four columns.
                    MVCViewGridHeaderColumn gridHeaderColumn;
                    gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedList.tdPositionColumn@");
                    gridHeaderColumn.Id = "grdInterestedList_thPositionColumn";
                    gridHeaderColumn.Text = new StringValueWrapper("Position");
                    gridHeaderColumn.DisplayOrderBy = false;
                    _grdInterestedList.HeaderColumns.Add(gridHeaderColumn);
                }
                {
                    MVCViewGridHeaderColumn gridHeaderColumn;
                    gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedList.tdInterestDateColumn@");
                    gridHeaderColumn.Id = "grdInterestedList_thInterestDateColumn";
                    gridHeaderColumn.Text = new StringValueWrapper("Interest Date and Time");
                    gridHeaderColumn.DisplayOrderBy = false;
                    _grdInterestedList.HeaderColumns.Add(gridHeaderColumn);
                }
                {
                    MVCViewGridHeaderColumn gridHeaderColumn;
                    gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedList.tdCompanyColumn@");
                    gridHeaderColumn.Id = "grdInterestedList_thCompanyColumn";
                    gridHeaderColumn.Text = new StringValueWrapper("Company");
                    gridHeaderColumn.DisplayOrderBy = false;
                    _grdInterestedList.HeaderColumns.Add(gridHeaderColumn);
                }
                {
                    MVCViewGridHeaderColumn gridHeaderColumn;
                    gridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedList.tdExcludedByBuyerColumn@");
                    gridHeaderColumn.Id = "grdInterestedList_thExcludedByBuyerColumn";
                    gridHeaderColumn.Text = new StringValueWrapper("Excluded by the lottery?");
                    // The delegate is evaluated when visibility is read, not now. object.Equals
                    // gives true only for a boxed true, so a null or false RealizedLottery hides
                    // the column.
                    gridHeaderColumn.IsVisible = new DelegateValueWrapper<bool?>(delegate{ return object.Equals(Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value, true);});
                    gridHeaderColumn.DisplayOrderBy = false;
                    _grdInterestedList.HeaderColumns.Add(gridHeaderColumn);
                }
                // Called with a row index and an item, this builds the row, its quick-preview
                // triggers and its four cells in the same order as the headers.
                MVCViewGridRowCreator<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode> lambdaInit_grdInterestedList = new MVCViewGridRowCreator<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>(delegate(int rowIdxInterestedList, GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item) 
                {
                    // IsVisible copies the grid's visibility value at row creation. Click and
                    // hover both open the Companies quick preview, passing the item's
                    // OwnerCompanyCode as the "code" argument.
                    MVCViewGridRow row =  new MVCViewGridRow(this._grdInterestedList, rowIdxInterestedList){
                        Controller = this
                        , IsVisible = _grdInterestedList.IsVisible
                        , OnClick =   {new MVCViewQuickPreviewClickTrigger() { Controller = this, ApplicationName = "Marketplace", ActionName = "Index", AreaName = "Companies", ControllerName="CompanyQuickPreview", Arguments= new MVCViewArgumentCollection(new[]{ new MVCViewArgument(){ Name = "code", Value = item.Value.OwnerCompanyCode}})}}
                        , OnMouseHover =   {new MVCViewQuickPreviewTrigger() { Controller = this, ApplicationName = "Marketplace", ActionName = "Index", AreaName = "Companies", ControllerName="CompanyQuickPreview", Arguments= new MVCViewArgumentCollection(new[]{ new MVCViewArgument(){ Name = "code", Value = item.Value.OwnerCompanyCode}})}}
                    };
                    {
                        // The cell has no index argument of its own and is tied to its header
                        // through HeaderId.
                        MVCViewGridColumn gridColumn;
                        gridColumn = new MVCViewGridColumn(row, null);
                        gridColumn.Id = "grdInterestedListtd_thPositionColumn";
                        gridColumn.HeaderId = "grdInterestedList_thPositionColumn";
                        
                        // The cell is added to the row before its content is built, so the
                        // initializer receives a cell that already belongs to the row.
                        row.Columns.Add(gridColumn);
                        {
                            // The content comes from a virtual method that receives the cell as
                            // parent, the item and the row index. Overriding it changes this
                            // column in every row.
                            var element = InitializePositionElement(gridColumn, item, rowIdxInterestedList);
                            gridColumn.Elements.Add(element);
                        }
                    }
                    {
                        MVCViewGridColumn gridColumn;
                        gridColumn = new MVCViewGridColumn(row, null);
                        gridColumn.Id = "grdInterestedListtd_thInterestDateColumn";
                        gridColumn.HeaderId = "grdInterestedList_thInterestDateColumn";
                        
                        row.Columns.Add(gridColumn);
                        {
                            var element = InitializeInterestDateElement(gridColumn, item, rowIdxInterestedList);
                            gridColumn.Elements.Add(element);
                        }
                    }
                    {
                        MVCViewGridColumn gridColumn;
                        gridColumn = new MVCViewGridColumn(row, null);
                        gridColumn.Id = "grdInterestedListtd_thCompanyColumn";
                        gridColumn.HeaderId = "grdInterestedList_thCompanyColumn";
                        
                        row.Columns.Add(gridColumn);
                        {
                            // The company column's content comes from its own virtual initializer
                            // in the same way as the other columns.
                            var element = InitializeCompanyColumnSupplierBusinessCardElement(gridColumn, item, rowIdxInterestedList);
                            gridColumn.Elements.Add(element);
                        }
                    }
                    {
                        MVCViewGridColumn gridColumn;
                        gridColumn = new MVCViewGridColumn(row, null);
                        gridColumn.Id = "grdInterestedListtd_thExcludedByBuyerColumn";
                        gridColumn.HeaderId = "grdInterestedList_thExcludedByBuyerColumn";
                        // The cell uses the same RealizedLottery condition as its header, so the
                        // header and every cell of this column appear or disappear together.
                        gridColumn.IsVisible = new DelegateValueWrapper<bool?>(delegate{ return object.Equals(Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value, true);});
                        row.Columns.Add(gridColumn);
                        {
                            var element = InitializeExcludedByBuyerElement(gridColumn, item, rowIdxInterestedList);
                            gridColumn.Elements.Add(element);
                        }
                    }
                    // The finished row, with all four cells filled, goes back to the row creator
                    // that invoked the delegate.
                    return row;
                });
                // The delegate is handed to a collection row creator together with the items node,
                // which is the source of the items passed to it.
                _grdInterestedList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode, GetProcedureInterestedListToPublishItemsQueryResultSetModel>(
                    Model.CurrentInterestedListToPublishItems, lambdaInit_grdInterestedList);
                // When the items node exists and is enabled, it is tagged with an identifier named
                // "grdInterestedList", matching the grid's Id.
                if(!object.ReferenceEquals(Model.CurrentInterestedListToPublishItems, null))
                {
                    if(Model.CurrentInterestedListToPublishItems.IsEnabled)
                    {
                        var elementId = new MVCViewElementNodeIdentifier(Model.CurrentInterestedListToPublishItems);
                        elementId.Name = "grdInterestedList";
                        Model.CurrentInterestedListToPublishItems.NodeId = elementId;
                    }
                }
            }
        }

        /// <summary>
        /// Initialize the span that shows the position of an interested company in the list.
        /// </summary>
        public virtual MVCViewSpan InitializePositionElement(MVCViewElement positionColumnColumn, GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
        {
            // The row index makes the span Id unique per row, for example row 3 gives
            // "spnPosition_3". ValueNode reads the item's Order node on demand.
            var element = new MVCViewSpan(null){ Controller = this, Id = string.Format("spnPosition_{0}", rowIdxInterestedList), ValueNode = () => item.Value.Order, ParentElement = positionColumnColumn};
            {
                // Text is the Order node only when both the item and its order have a value;
                // otherwise it is null and the span shows no text.
                element.Text = item.HasValue && item.Value.Order.HasValue ? item.Value.Order : null;
                // Only format-style text carries sentence values. Each value becomes an entry with
                // an empty displayText, and a value without content becomes an empty string. For
                // example, values "3" and unset give
                // [{displayText:"",value:"3"},{displayText:"",value:""}] in data-sentencevalues.
                if(element.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesAttribute = new List<object>();
                    var stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> itemStr in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesAttribute.Add(new { displayText = string.Empty, value = (itemStr.HasValue ? itemStr.Value : string.Empty)});
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesAttribute);
                }
                // An enabled Order node is tagged with an identifier whose name equals the span
                // Id, so the node and the span share the name "spnPosition_n".
                if(item.HasValue && !object.ReferenceEquals(item.Value.Order, null))
                {
                    if(item.Value.Order.IsEnabled)
                    {
                        var elementId = new MVCViewElementNodeIdentifier(item.Value.Order);
                        elementId.Name = string.Format("spnPosition_{0}", rowIdxInterestedList);
                        item.Value.Order.NodeId = elementId;
                    }
                }
            }
            // The span is returned without being added anywhere. The row creator adds it to the
            // cell's Elements.
            return element;
        }
        #endregion Element: grdInterestedList
    }
}
