/*
 * Builds, once per controller instance, the grid that shows the bidder replies list in the model's
 * CurrentList node. InitializeBiddersRepliesListElement binds the grid to that list node and adds
 * a numbered paginator when the list has a value. It then adds three header columns and installs a
 * row creator that builds one row per list item, with three cells whose elements come from
 * per-column Initialize methods. InitializePositionColP2GenPositionElement builds the position
 * span for one row. Both methods tag enabled model nodes with node identifiers named after their
 * view element, linking model nodes to what is rendered.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI.WebControls;
    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Alerts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;

    using Fenlalio.CommonLibrary.MvcBase.ViewElements;

    
    
    using Fenlalio.CommonLibrary.MetaModels;
    
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Archive.Client;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Services.Community.Contracts;
    
    public abstract partial class BiddersRepliesListControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BiddersRepliesListModel>
    {
        #region Elements setup methods

        /// <summary>
        /// Does nothing when the grid field is already set, so later calls keep the first grid,
        /// paginator and row creator; the field must be null for a rebuild to happen.
        /// </summary>
        public virtual void InitializeBiddersRepliesListElement()
        {
            if(_grdBiddersRepliesList == null)
            {

                // One wrapper instance serves as both HelpText and Title, so both start as the
                // same empty text.
                var emptyTextWrapper = new StringValueWrapper("");

                // ValueNode is a lambda, so the grid reads the list node whenever it evaluates it
                // rather than capturing it now; the parent cell field, by contrast, is read once
                // here.
                _grdBiddersRepliesList = new MVCViewGrid("BusinessLine.Tendering.BiddersRepliesList.grdBiddersRepliesList")
                {
                    Controller = this,

                    Id = "grdBiddersRepliesList",

                    ValueNode = () => base.Model.CurrentList.Value.BiddersRepliesList,

                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1,

                    HelpText = emptyTextWrapper,

                    Title = emptyTextWrapper

                    ,
                    TableCssClass = "VortalGrid"

                    ,
                    IsSelectable = false
                };

                // The paginator is attached only when the list node holds a value; otherwise the
                // grid has no paginator and ActivePaginator is not set here.
                if (this.Model.CurrentList.Value.BiddersRepliesList.Value != null)
                {
                    // Page numbering is derived from the list's child node count and its
                    // HasMoreChildNodes flag; a page change posts back to the
                    // BiddersRepliesListGoToPage action of the BiddersRepliesList controller in
                    // AREA_NAME.
                    var paginator = new MVCViewNumberedPaginatorGrid(this.Model.CurrentList.Value.BiddersRepliesList.Value.ChildNodesCount, this.Model.CurrentList.Value.BiddersRepliesList.Value.HasMoreChildNodes, _grdBiddersRepliesList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,

                            ActionName = "BiddersRepliesListGoToPage",

                            ControllerName = "BiddersRepliesList"
                        }
                    };

                    // The paginator is both registered and made active, so it is the one the grid
                    // uses.
                    _grdBiddersRepliesList.Paginators.Add(paginator);
                    _grdBiddersRepliesList.ActivePaginator = paginator;
                }

                //grdBiddersRepliesList_column
                var _grdBiddersRepliesList_thPositionCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesList.tdPositionColP2Gen@")

                {
                    Id = "grdBiddersRepliesList_thPositionCol",

                    Text = new StringValueWrapper("Position"),

                    DisplayOrderBy = false,

                    Width = new Unit("15%")
                };

                // Headers are added in display order; each row below adds its cells in the same
                // order with matching widths.
                _grdBiddersRepliesList.HeaderColumns.Add(_grdBiddersRepliesList_thPositionCol); 



                var _grdBiddersRepliesList_thArrivalDateTime = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesList.tdArrivalDateTimeP2Gen@")

                {
                    Id = "grdBiddersRepliesList_thArrivalDateTime",

                    Text = new StringValueWrapper("Arrival DateTime"),

                    DisplayOrderBy = false,

                    Width = new Unit("25%")
                };

                _grdBiddersRepliesList.HeaderColumns.Add(_grdBiddersRepliesList_thArrivalDateTime); 



                // The three header widths add up to 95% (15 + 25 + 55), and the row cells use the
                // same three values.
                var _grdBiddersRepliesList_thSupplierBusinessCard = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesList.tdSupplierBusinessCardP2Gen@")

                {
                    Id = "grdBiddersRepliesList_thSupplierBusinessCard",

                    Text = new StringValueWrapper("Supplier"),

                    DisplayOrderBy = false,

                    Width = new Unit("55%")
                };

                _grdBiddersRepliesList.HeaderColumns.Add(_grdBiddersRepliesList_thSupplierBusinessCard); 


                // Called once per list item with the row index and the item node; the index keeps
                // element ids unique across rows.
                var gridRowCreator = new MVCViewGridRowCreator<ProcedureBiddersRepliesListToPublishItemModelValueNode>((rowIdxBiddersRepliesList, item) =>
                {

                    // The row copies the grid's visibility when it is created, so later changes to
                    // the grid's IsVisible do not reach rows already built.
                    var row = new MVCViewGridRow(_grdBiddersRepliesList,rowIdxBiddersRepliesList,null)
                    {
                        Controller = this,

                        IsVisible = _grdBiddersRepliesList.IsVisible
                    };
                    #region Initialization of column tdPositionColP2Gen

                    // HeaderId must equal the Id of a header column added above, which ties this
                    // cell to the "Position" header.
                    var positionColColumn = new MVCViewGridColumn(row) { 

                        Id = "grdBiddersRepliesListtd_thPositionCol",

                        HeaderId =  "grdBiddersRepliesList_thPositionCol",

                        Width = new Unit("15%")
                    };


                    row.Columns.Add(positionColColumn);


                    // The item and row index are passed on so the span can bind to this item's
                    // Position node and build a row-specific id.
                    var _positionColColumnTdPositionColP2GenPositionElement = InitializePositionColP2GenPositionElement(positionColColumn, item, rowIdxBiddersRepliesList);
                    positionColColumn.Elements.Add(_positionColColumnTdPositionColP2GenPositionElement);



                    #endregion Initialization of column tdPositionColP2Gen
                    #region Initialization of column tdArrivalDateTimeP2Gen

                    var arrivalDateTimeColumn = new MVCViewGridColumn(row) { 

                        Id = "grdBiddersRepliesListtd_thArrivalDateTime",

                        HeaderId =  "grdBiddersRepliesList_thArrivalDateTime",

                        Width = new Unit("25%")
                    };


                    row.Columns.Add(arrivalDateTimeColumn);


                    var _arrivalDateTimeColumnTdArrivalDateTimeP2GenArrivalDateTimeInfoElement = InitializeArrivalDateTimeInfoElement(arrivalDateTimeColumn, item, rowIdxBiddersRepliesList);
                    arrivalDateTimeColumn.Elements.Add(_arrivalDateTimeColumnTdArrivalDateTimeP2GenArrivalDateTimeInfoElement);



                    #endregion Initialization of column tdArrivalDateTimeP2Gen
                    #region Initialization of column tdSupplierBusinessCardP2Gen

                    var supplierBusinessCardColumn = new MVCViewGridColumn(row) { 

                        Id = "grdBiddersRepliesListtd_thSupplierBusinessCard",

                        HeaderId =  "grdBiddersRepliesList_thSupplierBusinessCard",

                        Width = new Unit("55%")
                    };


                    row.Columns.Add(supplierBusinessCardColumn);


                    var _supplierBusinessCardColumnTdSupplierBusinessCardP2GenSupplierBusinessCardElement = InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(supplierBusinessCardColumn, item, rowIdxBiddersRepliesList);
                    supplierBusinessCardColumn.Elements.Add(_supplierBusinessCardColumnTdSupplierBusinessCardP2GenSupplierBusinessCardElement);



                    #endregion Initialization of column tdSupplierBusinessCardP2Gen
                    return row;
                });

                // Wraps the per-item creator so the grid builds its rows from the items of the
                // BiddersRepliesList collection node.
                _grdBiddersRepliesList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureBiddersRepliesListToPublishItemModelValueNode, ProcedureBiddersRepliesListToPublishItemModel>(
                    base.Model.CurrentList.Value.BiddersRepliesList,
                    gridRowCreator);
                #region Node identification

                // The list node is tagged only when CurrentList has a value and the list node
                // exists and is enabled; a disabled list keeps its existing NodeId.
                if (base.Model.CurrentList.HasValue && base.Model.CurrentList.Value.BiddersRepliesList != null && base.Model.CurrentList.Value.BiddersRepliesList.IsEnabled)
                {
                    var grdBiddersRepliesListNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentList.Value.BiddersRepliesList);
                    grdBiddersRepliesListNodeIdentifier.Name = "grdBiddersRepliesList";
                    base.Model.CurrentList.Value.BiddersRepliesList.NodeId = grdBiddersRepliesListNodeIdentifier;
                }

                #endregion
            }
        }
        
        #region Get UI Elements methods from model


        /// <summary>
        /// Returns the span for one row; the caller adds it to the column's Elements.
        /// </summary>
        public virtual MVCViewSpan InitializePositionColP2GenPositionElement(MVCViewElement positionColColumn, ProcedureBiddersRepliesListToPublishItemModelValueNode item, int rowIdxBiddersRepliesList)
        {
            var span = new MVCViewSpan()
            {
                Controller = this,

                Id = $"tdPositionColP2Gen_spnPosition_{rowIdxBiddersRepliesList}",

                ValueNode = () => item.Value.Position,

                ParentElement = positionColColumn
            };

            // Text is the item's Position node when both the item and Position have values,
            // otherwise null, which also skips the sentence block below.
            span.Text = item.HasValue && item.Value.Position.HasValue ? item.Value.Position : null;


            // When the position text is a format wrapper, its values are written into a
            // data-sentencevalues attribute as name/value pairs with empty names; for example
            // values "A" and an empty one give [{name:"",value:"A"},{name:"",value:""}].
            if (span.Text is StringFormatValueWrapper) {

                var spanWithSentence =  new List<object>();

                var stringFormatValueWrapperWithSentence = span.Text as StringFormatValueWrapper;

                foreach(var value in stringFormatValueWrapperWithSentence.Values) 
                { 

                    spanWithSentence.Add(new
                    {

                        name  =  string.Empty,

                        value =  value.HasValue ? value.Value : string.Empty 

                    });

                }

                (span as MVCViewElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spanWithSentence);

            }



            #region Node identification

            // The node identifier takes the same name as the span id, e.g.
            // "tdPositionColP2Gen_spnPosition_3" for row 3, so the model's Position node and the
            // rendered span share one name.
            if (item.HasValue && item.Value.Position != null && item.Value.Position.IsEnabled)
            {
                var spnPositionNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Position);
                spnPositionNodeIdentifier.Name = $"tdPositionColP2Gen_spnPosition_{rowIdxBiddersRepliesList}";
                item.Value.Position.NodeId = spnPositionNodeIdentifier;
            }

            #endregion

            return span;
        }

        #endregion Get UI Elements methods from model

        #endregion
    }
}
