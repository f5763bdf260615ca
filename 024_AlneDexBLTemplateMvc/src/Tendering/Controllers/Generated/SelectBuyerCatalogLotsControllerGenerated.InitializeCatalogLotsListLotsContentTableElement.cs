/*
 * Builds, once per controller, a branch of the view-element tree for the buyer catalog lots page:
 * a form table whose only row and cell hold a selectable, multi-select grid bound to Model.Lots,
 * plus a buttons row holding cancel-and-close and confirm buttons. Each container initializer
 * creates its element only while its backing field is null, sets controller, id and parent, then
 * calls its child's initializer and adds the child's field to its own collection. Calling the
 * outermost initializer therefore builds the whole chain, and repeated calls add nothing. The two
 * span builders run per grid row and return a new span on every call.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Community.Contracts.Data;
    using AlneDex.Services.Marketplace.Contracts.Catalogs.DataTransferTypes.ResultSets;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    public abstract partial class SelectBuyerCatalogLotsControllerGenerated : BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
    {
        public virtual void InitializeCatalogLotsListLotsContentTableElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing table
            // and does not add row 1 to ChildElements again.
            if ((_fdsCatalogLotsListTblLotsContentTable == null))
            {
                this._fdsCatalogLotsListTblLotsContentTable = new MVCViewTable(null);
                _fdsCatalogLotsListTblLotsContentTable.Controller = this;
                _fdsCatalogLotsListTblLotsContentTable.Id = "fdsCatalogLotsList_tblLotsContentTable";
                _fdsCatalogLotsListTblLotsContentTable.CssClass = "Form";
                // ParentElement takes whatever _fdsCatalogLotsList holds at this moment; that
                // field is not initialized here, so if it is still null the table gets no parent.
                _fdsCatalogLotsListTblLotsContentTable.ParentElement = _fdsCatalogLotsList;
                _fdsCatalogLotsListTblLotsContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer must run before the Add below, because the Add reads the
                // field this call fills; reversing the two steps would add the field's old value,
                // possibly null.
                this.InitializeCatalogLotsListLotsContentTableRow1Element();
                ((CustomList<MVCViewElement>)(_fdsCatalogLotsListTblLotsContentTable.ChildElements)).Add(_fdsCatalogLotsListTblLotsContentTableTrRow1);
            }
        }

        public virtual void InitializeCatalogLotsListLotsContentTableRow1Element()
        {
            if ((_fdsCatalogLotsListTblLotsContentTableTrRow1 == null))
            {
                this._fdsCatalogLotsListTblLotsContentTableTrRow1 = new MVCViewTableRow(null);
                _fdsCatalogLotsListTblLotsContentTableTrRow1.Controller = this;
                _fdsCatalogLotsListTblLotsContentTableTrRow1.Id = "fdsCatalogLotsList_tblLotsContentTable_trRow1";
                _fdsCatalogLotsListTblLotsContentTableTrRow1.ParentElement = _fdsCatalogLotsListTblLotsContentTable;
                // Cells must exist before the cell is added below, since the Add casts and appends
                // to this collection.
                _fdsCatalogLotsListTblLotsContentTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeCatalogLotsListLotsContentTableRow1Cell1Element();
                ((CustomList<MVCViewTableCell>)(_fdsCatalogLotsListTblLotsContentTableTrRow1.Cells)).Add(_fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeCatalogLotsListLotsContentTableRow1Cell1Element()
        {
            if ((_fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1 == null))
            {
                this._fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1.Controller = this;
                _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1.Id = "fdsCatalogLotsList_tblLotsContentTable_trRow1_tdCell1";
                _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1.ParentElement = _fdsCatalogLotsListTblLotsContentTableTrRow1;
                _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the grid before it is added as the cell's only child element.
                this.InitializeCatalogLotsGridElement();
                ((CustomList<MVCViewElement>)(_fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1.ChildElements)).Add(_grdCatalogLotsGrid);
            }
        }

        public virtual void InitializeCatalogLotsGridElement()
        {
            if ((_grdCatalogLotsGrid == null))
            {
                // One empty wrapper is shared as both HelpText and Title, so the grid gets no help
                // text and no title.
                StringValueWrapper stringValueWrapper1 = new StringValueWrapper("");
                this._grdCatalogLotsGrid = new MVCViewGrid("BusinessLine.Tendering.SelectBuyerCatalogLots.grdCatalogLotsGrid");
                _grdCatalogLotsGrid.Controller = this;
                _grdCatalogLotsGrid.Id = "grdCatalogLotsGrid";
                // ValueNode is a lambda, so Model.Lots is read each time it is evaluated, whereas
                // the row creator below captures the Model.Lots reference that exists during this
                // call.
                _grdCatalogLotsGrid.ValueNode = () => this.Model.Lots;
                _grdCatalogLotsGrid.CssClass = "FenlalioGrid";
                _grdCatalogLotsGrid.ParentElement = _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1;
                _grdCatalogLotsGrid.HelpText = stringValueWrapper1;
                _grdCatalogLotsGrid.Title = stringValueWrapper1;
                _grdCatalogLotsGrid.TableCssClass = "FenlalioGrid";
                // IsSelectable with IsMultiSelection lets several rows be selected at once,
                // through the checkbox column defined next.
                _grdCatalogLotsGrid.IsSelectable = true;
                _grdCatalogLotsGrid.IsMultiSelection = true;
                // Header columns are appended in order (checkbox, name, description), so their
                // position in HeaderColumns follows the order of these Add calls.
                MVCViewGridHeaderColumn checkHeaderColumnColumn1 = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumnColumn1.Id = "grdCatalogLotsGrid_thCheck";
                checkHeaderColumnColumn1.Text = new StringValueWrapper(String.Empty);
                checkHeaderColumnColumn1.DisplayOrderBy = false;
                // The checkbox column is fixed at 5% of the table width; the name and description
                // columns get no width here.
                checkHeaderColumnColumn1.Width = new System.Web.UI.WebControls.Unit("5%");
                ((CustomList<MVCViewGridHeaderColumn>)(_grdCatalogLotsGrid.HeaderColumns)).Add(checkHeaderColumnColumn1);
                MVCViewCheckBox checkCheckBox1 = new MVCViewCheckBox(null);
                checkCheckBox1.Id = "grdCatalogLotsGrid_chkCheck";
                checkCheckBox1.IsVisible = new BooleanValueWrapper(true);
                // The checkbox Name is the same string as the grid Id and as the node id name set
                // below.
                checkCheckBox1.Name = "grdCatalogLotsGrid";
                checkCheckBox1.IsChecked = false;
                // The checkbox sits in the column header, starts unchecked and has select-all
                // enabled.
                checkCheckBox1.InsideColumnHeader = true;
                checkCheckBox1.HasSelectAll = true;
                checkHeaderColumnColumn1.CheckBox = checkCheckBox1;
                // The constructor takes a key string, while Text supplies the literal header
                // "Name"; ordering is turned off for this column.
                MVCViewGridHeaderColumn lotNameColumnColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBuyerCatalogLots.tdLotNameColumnP2Gen@");
                lotNameColumnColumn1.Id = "grdCatalogLotsGrid_thLotNameColumn";
                lotNameColumnColumn1.Text = new StringValueWrapper("Name");
                lotNameColumnColumn1.DisplayOrderBy = false;
                ((CustomList<MVCViewGridHeaderColumn>)(_grdCatalogLotsGrid.HeaderColumns)).Add(lotNameColumnColumn1);
                MVCViewGridHeaderColumn lotDescColumnColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBuyerCatalogLots.tdLotDescColumnP2Gen@");
                lotDescColumnColumn1.Id = "grdCatalogLotsGrid_thLotDescColumn";
                lotDescColumnColumn1.Text = new StringValueWrapper("Description");
                lotDescColumnColumn1.DisplayOrderBy = false;
                ((CustomList<MVCViewGridHeaderColumn>)(_grdCatalogLotsGrid.HeaderColumns)).Add(lotDescColumnColumn1);
                // The row creator wraps FgrdCatalogLotsGrid as a per-row callback typed to the lot
                // value node.
                MVCViewGridRowCreator<GetAllBuyerCatalogLotsQueryResultSetModelValueNode> rowCreator1 = new MVCViewGridRowCreator<GetAllBuyerCatalogLotsQueryResultSetModelValueNode>(this.FgrdCatalogLotsGrid);
                // Model must already be set, because Model.Lots is read here; a null Lots is
                // passed on as it is.
                _grdCatalogLotsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetAllBuyerCatalogLotsQueryResultSetModelValueNode, GetAllBuyerCatalogLotsQueryResultSetModel>(this.Model.Lots, rowCreator1);
                // A node identifier is attached only when Lots is non-null and enabled; if Lots is
                // null or disabled, its NodeId is left unchanged.
                if (((Object.ReferenceEquals(((object)(this.Model.Lots)), null) 
                            == false))
                            && ((Model.Lots.IsEnabled == true)))
                {
                    // The identifier wraps Lots itself and is named after the grid, linking the
                    // model node to the grid element.
                    MVCViewElementNodeIdentifier nodeId2 = new MVCViewElementNodeIdentifier(this.Model.Lots);
                    nodeId2.Name = "grdCatalogLotsGrid";
                    this.Model.Lots.NodeId = nodeId2;
                }
            }
        }

        /// <summary>
        /// Called per grid row and never cached. The row index makes the id unique: index 3 gives
        /// "tdLotNameColumnP2Gen_spnLotNameSpan_3".
        /// </summary>
        public virtual MVCViewSpan InitializeLotNameColumnP2GenLotNameSpanElement(MVCViewElement lotNameColumnColumn, GetAllBuyerCatalogLotsQueryResultSetModelValueNode item, Int32 rowIdxCatalogLotsGrid)
        {
            MVCViewSpan lotNameSpanSpan1 = new MVCViewSpan(null);
            lotNameSpanSpan1.Controller = this;
            lotNameSpanSpan1.Id = String.Format("tdLotNameColumnP2Gen_spnLotNameSpan_{0}", rowIdxCatalogLotsGrid);
            lotNameSpanSpan1.ParentElement = lotNameColumnColumn;
            // Text is the Name wrapper only when both the item and its Name have a value;
            // otherwise it is null, and the format block below is skipped, because "is" is false
            // for null.
            lotNameSpanSpan1.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            // When Text is a format wrapper, each of its values becomes an entry with an empty
            // Key. A value that has no content becomes an empty string. The list is serialized
            // into the data-sentencevalues attribute. For example, values "A" and none give two
            // entries with Values "A" and "".
            if ((lotNameSpanSpan1.Text is StringFormatValueWrapper))
            {
                List<Object> lotNameSpanSpanSentenceValues1 = new List<Object>();
                var textWrapper = (lotNameSpanSpan1.Text as StringFormatValueWrapper);
                foreach (var textWrapperValue in textWrapper.Values)
                {
                    lotNameSpanSpanSentenceValues1.Add(new {Key = String.Empty, Value = textWrapperValue.HasValue ? textWrapperValue.Value : String.Empty});
                }
                lotNameSpanSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lotNameSpanSpanSentenceValues1);
            }
            return lotNameSpanSpan1;
        }

        /// <summary>
        /// Works like the name span builder but reads Description; the id keeps the spnLotTypeSpan
        /// name, so row 0 gives "tdLotDescColumnP2Gen_spnLotTypeSpan_0".
        /// </summary>
        public virtual MVCViewSpan InitializeLotDescColumnP2GenLotTypeSpanElement(MVCViewElement lotDescColumnColumn, GetAllBuyerCatalogLotsQueryResultSetModelValueNode item, Int32 rowIdxCatalogLotsGrid)
        {
            MVCViewSpan lotTypeSpanSpan1 = new MVCViewSpan(null);
            lotTypeSpanSpan1.Controller = this;
            lotTypeSpanSpan1.Id = String.Format("tdLotDescColumnP2Gen_spnLotTypeSpan_{0}", rowIdxCatalogLotsGrid);
            lotTypeSpanSpan1.ParentElement = lotDescColumnColumn;
            // A missing item or Description leaves Text null, so no data-sentencevalues attribute
            // is written.
            lotTypeSpanSpan1.Text = ((item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null);
            if ((lotTypeSpanSpan1.Text is StringFormatValueWrapper))
            {
                List<Object> lotTypeSpanSpanSentenceValues1 = new List<Object>();
                var textWrapper = (lotTypeSpanSpan1.Text as StringFormatValueWrapper);
                foreach (var textWrapperValue in textWrapper.Values)
                {
                    // Each entry keeps the same shape as in the name span: an empty Key, with
                    // Value falling back to an empty string when the wrapper value has none.
                    lotTypeSpanSpanSentenceValues1.Add(new {Key = String.Empty, Value = textWrapperValue.HasValue ? textWrapperValue.Value : String.Empty});
                }
                lotTypeSpanSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lotTypeSpanSpanSentenceValues1);
            }
            return lotTypeSpanSpan1;
        }

        /// <summary>
        /// Builds the buttons row of the all-lots main table once; its parent is read from
        /// _tblRenderElementTrRow1TdCell1TblAllLotsMainTable as it stands, and that table is not
        /// built here.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableButtonsAllLotsRowElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow == null))
            {
                this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow = new MVCViewTableRow(null);
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow.Controller = this;
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow.Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trButtonsAllLotsRow";
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow.ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTable;
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before the Add so the cell field is set when it is
                // appended to Cells.
                this.InitializeRenderElementRow1Cell1AllLotsMainTableButtonsAllLotsRowButtonsAllLotsCellElement();
                ((CustomList<MVCViewTableCell>)(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow.Cells)).Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableButtonsAllLotsRowButtonsAllLotsCellElement()
        {
            // The null check keeps both buttons from being added twice if this is called again.
            if ((_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell == null))
            {
                this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell = new MVCViewTableCell(null);
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell.Controller = this;
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell.Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trButtonsAllLotsRow_tdButtonsAllLotsCell";
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell.ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRow;
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each button's initializer runs right before its Add, so ChildElements holds
                // cancel-and-close first, then confirm.
                this.InitializeCancelAndCloseGenElement();
                ((CustomList<MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell.ChildElements)).Add(_btnCancelAndCloseGen);
                this.InitializeConfirmAllLotsGenElement();
                ((CustomList<MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell.ChildElements)).Add(_btnConfirmAllLotsGen);
            }
        }
    }
}
