/*
 * Lazily builds the view elements for part of this controller's page: a single-selection grid over
 * Model.AvailableLots, and a buttons row whose one cell holds two buttons. Each Initialize method
 * first checks its backing field and returns early if the element already exists, so repeated
 * calls reuse the same instance. Grid rows are produced per item by a row-creator delegate, which
 * calls the two span initializers to fill the name and description cells. The buttons row stores
 * itself in its field before calling the cell initializer, because the cell reads that field as
 * its parent; the cell then calls the two button initializers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectBuyerCatalogLotsControllerGenerated : BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
    {
        public virtual void InitializeCatalogAvailableLotsGridElement()
        {
            // The grid field is the guard. Once it is set, later calls keep the existing headers
            // and row creator instead of building duplicates.
            if (_grdCatalogAvailableLotsGrid != null)
            {
                return;
            }

            // One empty wrapper instance is shared by HelpText and Title.
            var emptyText = new StringValueWrapper("");

            var grid = new MVCViewGrid("BusinessLine.Tendering.SelectBuyerCatalogLots.grdCatalogAvailableLotsGrid");
            grid.Controller = this;
            grid.Id = "grdCatalogAvailableLotsGrid";
            // This is a lambda, so Model.AvailableLots is read each time the grid evaluates it,
            // not once here.
            grid.ValueNode = () => Model.AvailableLots;
            grid.CssClass = "FenlalioGrid";
            // This takes whatever the parent cell field holds right now. This method does not
            // build that cell.
            grid.ParentElement = _fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01TdCell01;
            grid.HelpText = emptyText;
            grid.Title = emptyText;
            grid.TableCssClass = "FenlalioGrid";
            grid.IsSelectable = true;
            // Single selection matches the per-row radio buttons, which all share one Name and so
            // form one group.
            grid.IsMultiSelection = false;
            // The field is assigned before the row creator is set up, because the row lambda reads
            // the field rather than the local variable.
            _grdCatalogAvailableLotsGrid = grid;

            // The header Ids here must match the HeaderId values set on each row's columns
            // (thCheck, thLotAvailableNameColumn, thLotAvailableDescColumn). Renaming one side
            // breaks the link between a cell and its header.
            var checkHeader = new MVCViewGridHeaderColumn("checkHeaderColumn");
            checkHeader.Id = "grdCatalogAvailableLotsGrid_thCheck";
            checkHeader.Text = new StringValueWrapper(string.Empty);
            checkHeader.DisplayOrderBy = false;
            checkHeader.Width = new Unit("5%");
            _grdCatalogAvailableLotsGrid.HeaderColumns.Add(checkHeader);

            var nameHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBuyerCatalogLots.tdLotAvailableNameColumnP2Gen@");
            nameHeader.Id = "grdCatalogAvailableLotsGrid_thLotAvailableNameColumn";
            nameHeader.Text = new StringValueWrapper("Name");
            nameHeader.DisplayOrderBy = false;
            _grdCatalogAvailableLotsGrid.HeaderColumns.Add(nameHeader);

            var descriptionHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBuyerCatalogLots.tdLotAvailableDescColumnP2Gen@");
            descriptionHeader.Id = "grdCatalogAvailableLotsGrid_thLotAvailableDescColumn";
            descriptionHeader.Text = new StringValueWrapper("Description");
            descriptionHeader.DisplayOrderBy = false;
            _grdCatalogAvailableLotsGrid.HeaderColumns.Add(descriptionHeader);

            // The delegate receives the row index and the item, and returns one row with a
            // selection cell, a name cell and a description cell.
            MVCViewGridRowCreator<GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode> rowCreator =
                new MVCViewGridRowCreator<GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode>((int rowIdxCatalogAvailableLotsGrid, GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode item) =>
                {
                    var row = new MVCViewGridRow(_grdCatalogAvailableLotsGrid, rowIdxCatalogAvailableLotsGrid, null);
                    row.Controller = this;
                    // Row visibility is copied from the grid when the row is created. It is not
                    // bound to the grid afterwards.
                    row.IsVisible = _grdCatalogAvailableLotsGrid.IsVisible;

                    var selectionColumn = new MVCViewGridColumn(row, null);
                    selectionColumn.Id = "grdCatalogAvailableLotsGrid_tdRdb";
                    selectionColumn.HeaderId = "grdCatalogAvailableLotsGrid_thCheck";
                    selectionColumn.CssClass = "GridSelectionCell";
                    row.Columns.Add(selectionColumn);

                    var selectionRadio = new MVCViewRadioButton(null);
                    // The row index suffix keeps Ids unique, for example row 2 gives
                    // "grdCatalogAvailableLotsGrid_rdbSelection_2". The shared Name on the next
                    // line groups all the radios.
                    selectionRadio.Id = string.Format("grdCatalogAvailableLotsGrid_rdbSelection_{0}", rowIdxCatalogAvailableLotsGrid);
                    selectionRadio.Name = "grdCatalogAvailableLotsGrid_rdbSelection";
                    // The radio is checked only when LotsSelected has a value and some entry
                    // equals this item's lot identifier. When LotsSelected has no value, every
                    // radio starts unchecked.
                    selectionRadio.Checked = Model.LotsSelected.HasValue
                        && Model.LotsSelected.Value.Any(obj => obj.Value.Equals(item.Value.LotIdentifier.Value));
                    selectionRadio.Controller = this;
                    selectionColumn.Elements.Add(selectionRadio);

                    // The hidden field sits in the same cell as the radio and carries this row's
                    // lot identifier. It uses the same Name on every row.
                    var rowValueHidden = new MVCViewHidden(null);
                    rowValueHidden.Id = string.Format("grdCatalogAvailableLotsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCatalogAvailableLotsGrid);
                    rowValueHidden.Name = "grdCatalogAvailableLotsGrid_hdfRowValue";
                    rowValueHidden.Value = item.Value.LotIdentifier;
                    rowValueHidden.Controller = this;
                    selectionColumn.Elements.Add(rowValueHidden);

                    var nameColumn = new MVCViewGridColumn(row, null);
                    nameColumn.Id = "grdCatalogAvailableLotsGridtd_thLotAvailableNameColumn";
                    nameColumn.HeaderId = "grdCatalogAvailableLotsGrid_thLotAvailableNameColumn";
                    row.Columns.Add(nameColumn);
                    // The span comes from a virtual initializer, so an override of that method
                    // changes the cell contents for every row.
                    nameColumn.Elements.Add(InitializeLotAvailableNameColumnP2GenLotNameSpanElement(nameColumn, item, rowIdxCatalogAvailableLotsGrid));

                    var descriptionColumn = new MVCViewGridColumn(row, null);
                    descriptionColumn.Id = "grdCatalogAvailableLotsGridtd_thLotAvailableDescColumn";
                    descriptionColumn.HeaderId = "grdCatalogAvailableLotsGrid_thLotAvailableDescColumn";
                    row.Columns.Add(descriptionColumn);
                    descriptionColumn.Elements.Add(InitializeLotAvailableDescColumnP2GenLotTypeSpanElement(descriptionColumn, item, rowIdxCatalogAvailableLotsGrid));

                    return row;
                });

            // Unlike the ValueNode lambda, this passes Model.AvailableLots as it is at this
            // moment, together with the per-item delegate.
            _grdCatalogAvailableLotsGrid.RowCreator =
                new MVCViewGridCollectionValueNodeRowsCreator<GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode, GetAvailableBuyerCatalogLotsByRequestQueryResultSetModel>(Model.AvailableLots, rowCreator);

            // The node id is attached only when AvailableLots is non-null and enabled.
            // ReferenceEquals checks null without going through any overloaded equality operator.
            if (!ReferenceEquals(Model.AvailableLots, null) && Model.AvailableLots.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AvailableLots);
                nodeIdentifier.Name = "grdCatalogAvailableLotsGrid";
                Model.AvailableLots.NodeId = nodeIdentifier;
            }
        }

        /// <summary>
        /// The span's Id is suffixed with the row index, and its parent is the column passed in by
        /// the row creator.
        /// </summary>
        public virtual MVCViewSpan InitializeLotAvailableNameColumnP2GenLotNameSpanElement(MVCViewElement lotAvailableNameColumnColumn, GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode item, int rowIdxCatalogAvailableLotsGrid)
        {
            var span = new MVCViewSpan(null);
            span.Controller = this;
            span.Id = string.Format("tdLotAvailableNameColumnP2Gen_spnLotNameSpan_{0}", rowIdxCatalogAvailableLotsGrid);
            span.ParentElement = lotAvailableNameColumnColumn;
            // Text is the item's Name wrapper when both the item and the name have values,
            // otherwise null. A null Text makes AddSentenceValuesAttribute return without adding
            // anything.
            span.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            AddSentenceValuesAttribute(span);
            return span;
        }

        public virtual MVCViewSpan InitializeLotAvailableDescColumnP2GenLotTypeSpanElement(MVCViewElement lotAvailableDescColumnColumn, GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode item, int rowIdxCatalogAvailableLotsGrid)
        {
            var span = new MVCViewSpan(null);
            span.Controller = this;
            span.Id = string.Format("tdLotAvailableDescColumnP2Gen_spnLotTypeSpan_{0}", rowIdxCatalogAvailableLotsGrid);
            span.ParentElement = lotAvailableDescColumnColumn;
            // This is the same pattern as the name span, but it reads the item's Description
            // wrapper.
            span.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            AddSentenceValuesAttribute(span);
            return span;
        }

        private static void AddSentenceValuesAttribute(MVCViewSpan span)
        {
            // The "as" cast yields null for a null Text or for any other wrapper type, so only
            // format wrappers get the attribute.
            var formatWrapper = span.Text as StringFormatValueWrapper;
            if (formatWrapper == null)
            {
                return;
            }

            var sentenceValues = new List<object>();
            foreach (IValueWrapper<string> value in formatWrapper.Values)
            {
                // Each format value becomes an entry whose Key is always empty and whose Value is
                // the wrapped string, or empty when it has no value. For example, values ("a",
                // missing) give [{Key:"",Value:"a"},{Key:"",Value:""}].
                sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            }
            // Entries keep the order of formatWrapper.Values and are serialized through JsonHelper
            // into the data-sentencevalues attribute.
            span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }

        public virtual void InitializeRenderElementRow1Cell1SingleLotMainTableButtonsSingleLotRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow != null)
            {
                return;
            }

            // The row's parent is read from the single-lot main table field, which this method
            // does not build.
            var buttonsRow = new MVCViewTableRow(null);
            buttonsRow.Controller = this;
            buttonsRow.Id = "tblRenderElement_trRow1_tdCell1_tblSingleLotMainTable_trButtonsSingleLotRow";
            buttonsRow.ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTable;
            // The row is stored in its field before the cell is built, because the cell sets its
            // ParentElement from this field. Reversing the order would leave the cell's parent
            // null.
            _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow = buttonsRow;

            // The Cells collection is replaced with a fresh one before the single cell is added.
            _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow.Cells = new MVCViewTableCellCollection();
            // The cell initializer has its own guard. If the cell already exists, it is reused and
            // simply added here.
            InitializeRenderElementRow1Cell1SingleLotMainTableButtonsSingleLotRowButtonsSingleLotCellElement();
            _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell);
        }

        public virtual void InitializeRenderElementRow1Cell1SingleLotMainTableButtonsSingleLotRowButtonsSingleLotCellElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell != null)
            {
                return;
            }

            var buttonsCell = new MVCViewTableCell(null);
            buttonsCell.Controller = this;
            buttonsCell.Id = "tblRenderElement_trRow1_tdCell1_tblSingleLotMainTable_trButtonsSingleLotRow_tdButtonsSingleLotCell";
            buttonsCell.ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow;
            // The cell is stored before its buttons are built, so the button initializers can find
            // it in the field.
            _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell = buttonsCell;

            _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each button is built by its own initializer and then added. The add order, cancel
            // before confirm, sets their order in ChildElements.
            InitializeSingleLotCancelAndCloseGenElement();
            _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell.ChildElements.Add(_btnSingleLotCancelAndCloseGen);
            InitializeConfirmSingleLotGenElement();
            _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRowTdButtonsSingleLotCell.ChildElements.Add(_btnConfirmSingleLotGen);
        }
    }
}
