// Stand-in for the maker's framework: builds the row of a grid for one item of its list, either
// whole (from the row index and the item) or as the one cell of the row (from the item and the
// row's context).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using System.Collections.Generic;

    public class MVCViewGridRowCreator<TNode>
    {
        private readonly Func<int, TNode, MVCViewGridRow> create;

        private readonly Func<TNode, MVCViewGridRowCreatorContext, MVCViewGridColumn> createColumn;

        public MVCViewGridRowCreator(Func<int, TNode, MVCViewGridRow> create)
        {
            this.create = create;
        }

        // The row function wrapped as the generator gives it (part 024's contract notice view's contracts grid).
        public MVCViewGridRowCreator(Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridCreateCollectionRow<TNode> create)
            : this(create.Create)
        {
        }

        // A row function given where a row creator is asked (part 024's procedure reply edit's amendment notices grid).
        public static implicit operator MVCViewGridRowCreator<TNode>(Func<int, TNode, MVCViewGridRow> create)
        {
            return new MVCViewGridRowCreator<TNode>(create);
        }

        public MVCViewGridRowCreator(Func<TNode, MVCViewGridRowCreatorContext, MVCViewGridColumn> createColumn)
        {
            this.createColumn = createColumn;
        }

        private readonly Func<TNode, MVCViewTableRow> createTableRow;

        // The row as a table row of the item holding the row's elements (the team edit's users' document access grid), each element
        // put into the one cell of the grid's row.
        public MVCViewGridRowCreator(Func<TNode, MVCViewTableRow> createTableRow)
        {
            this.createTableRow = createTableRow;
        }

        private readonly Func<TNode, int, MVCViewTableRow> createIndexedTableRow;

        // The row as a table row of the item and its index, with its cells (another generator version's rows: the envelope
        // configuration's content grid): each cell becomes a column of the grid's row holding the cell's elements and the content
        // its content creator makes.
        public MVCViewGridRowCreator(Func<TNode, int, MVCViewTableRow> createIndexedTableRow)
        {
            this.createIndexedTableRow = createIndexedTableRow;
        }

        private readonly Action<MVCViewGridRow, TNode> fill;

        private readonly Func<TNode, int, MVCViewGridRow> createIndexedRow;

        // The row as a grid row of the item and its index, its columns given as its child elements (part 024's objection reply
        // dialog's attachments grid): the row is put into the grid, each column among its child elements becomes one of its columns.
        public MVCViewGridRowCreator(Func<TNode, int, MVCViewGridRow> createIndexedRow)
        {
            this.createIndexedRow = createIndexedRow;
        }

        // The row made here and filled by the function given (its cells add themselves to it: MVCViewGridCell), as another
        // generator version builds a row (the award bulk action's grid).
        public MVCViewGridRowCreator(Action<MVCViewGridRow, TNode> fill)
        {
            this.fill = fill;
        }

        private readonly Func<object, TNode, TNode, object> addCells;

        // The row whose cells the function given adds to Cells (as the full company search's generator version builds it: it is
        // given this creator, the item's node and the item); each cell then makes its element (MVCViewGridCell's cell creator).
        public MVCViewGridRowCreator(Func<object, TNode, TNode, object> addCells)
        {
            this.addCells = addCells;
        }

        private readonly Action<List<MVCViewElement>, TNode, int> addColumns;

        // The row whose cells' elements the function given adds to the list (of the item and the row's index), as another generator
        // version builds a row (part 024's recipients dialog of the buyer dossier work area): each element becomes a column of the
        // row, a column as it is, another element in a column of its own.
        public MVCViewGridRowCreator(Action<List<MVCViewElement>, TNode, int> addColumns)
        {
            this.addColumns = addColumns;
        }

        private readonly Func<TNode, MVCViewGridRow> createItemRow;

        // The row as a grid row of the item, with its cells (another generator version's: part 024's buyer dossier management's grid
        // of the users chosen as creators).
        public MVCViewGridRowCreator(Func<TNode, MVCViewGridRow> createItemRow)
        {
            this.createItemRow = createItemRow;
        }

        private readonly Func<TNode, MVCViewGridColumn[]> createItemCells;

        // The row's cells of the item, in the order of the header's columns (part 024's buyer dossier management's grid of the users
        // chosen as publishers).
        public MVCViewGridRowCreator(Func<TNode, MVCViewGridColumn[]> createItemCells)
        {
            this.createItemCells = createItemCells;
        }

        private readonly System.Action<MVCViewGridRowCreatorItem<TNode>> fillItemRow;

        // The row made here and filled with its cells by the function given, from the item, its index and the row (another generator
        // version's: part 024's buyer dossier second step's chosen languages).
        public MVCViewGridRowCreator(System.Action<MVCViewGridRowCreatorItem<TNode>> fillItemRow)
        {
            this.fillItemRow = fillItemRow;
        }

        private readonly Func<MVCViewGridRowCreatorItem<TNode>, MVCViewElement[]> createItemElements;

        // The row made here with a column per element the function gives, from the item, its index and the row (part 024's procedure
        // reply edit's ride authorizations grid: a business card in its one column).
        public MVCViewGridRowCreator(Func<MVCViewGridRowCreatorItem<TNode>, MVCViewElement[]> createItemElements)
        {
            this.createItemElements = createItemElements;
        }

        private readonly Action<TNode, object, MVCViewElement, MVCViewGridRow, bool, int> fillRowOfGrid;

        // The row made here and filled with its columns by the function given, from the item, its model, the grid, the row, whether
        // it loads on demand and its index (another generator version's: part 024's negotiation request edit's auction rounds).
        public MVCViewGridRowCreator(Action<TNode, object, MVCViewElement, MVCViewGridRow, bool, int> fillRowOfGrid)
        {
            this.fillRowOfGrid = fillRowOfGrid;
        }

        private readonly Delegate fillCellsMap;

        // The row made here, whose cells the function given finds by their names in its rows creator's CellsMap (each cell made on
        // the row at its first ask, so in the order it asks for them), from the row's writer, the item, its index and the rows
        // creator (another generator version's: part 024's invitation configuration edit's invited companies).
        public MVCViewGridRowCreator(Delegate fillCellsMap)
        {
            this.fillCellsMap = fillCellsMap;
        }

        // The cells of the row being made.
        public List<MVCViewGridCell> Cells { get; private set; } = new List<MVCViewGridCell>();

        public MVCViewGridRow Create(int rowIndex, TNode item) => Create(null, rowIndex, item);

        // The row of the item in the grid.
        public MVCViewGridRow Create(MVCViewGrid grid, int rowIndex, TNode item)
        {
            if (create != null)
                return create(rowIndex, item);
            if (fillCellsMap != null)
            {
                var mapRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                var rowsCreator = grid?.RowCreator;
                var cellsMap = rowsCreator as IMVCViewGridCellsMapOwner;
                if (cellsMap != null)
                    cellsMap.CellsMap.Row = mapRow;
                fillCellsMap.DynamicInvoke(null, item, rowIndex, rowsCreator);
                return mapRow;
            }
            if (fillRowOfGrid != null)
            {
                var gridRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                fillRowOfGrid(item, item, grid, gridRow, false, rowIndex);
                return gridRow;
            }
            if (fillItemRow != null)
            {
                var filledRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                fillItemRow(new MVCViewGridRowCreatorItem<TNode>(item, rowIndex, filledRow));
                foreach (MVCViewGridColumn filledColumn in filledRow.Columns)
                    if (filledColumn.ParentElement == null)
                        filledColumn.ParentElement = filledRow;
                return filledRow;
            }
            if (createItemElements != null)
            {
                var elementsRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                foreach (MVCViewElement element in createItemElements(new MVCViewGridRowCreatorItem<TNode>(item, rowIndex, elementsRow)) ?? new MVCViewElement[0])
                {
                    var elementColumn = new MVCViewGridColumn(elementsRow) { Controller = elementsRow.Controller };
                    if (element != null)
                        elementColumn.Elements.Add(element);
                    elementsRow.Columns.Add(elementColumn);
                }
                return elementsRow;
            }
            if (addCells != null)
            {
                Cells = new List<MVCViewGridCell>();
                addCells(this, item, item);
                var cellsRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                foreach (MVCViewGridCell cell in Cells)
                {
                    cell.ParentElement = cellsRow;
                    var createElement = cell.CellCreator as MVCViewGridCellCreator<MVCViewGridRowAdvancedCreator<TNode>, object>;
                    if (createElement != null)
                        cell.Element = createElement(new MVCViewGridRowAdvancedCreator<TNode> { MVCElement = cell, RowCounter = rowIndex }, cell.ValueNode) as MVCViewElement;
                    cellsRow.Columns.Add(cell);
                }
                return cellsRow;
            }
            if (createItemRow != null)
            {
                var itemRow = createItemRow(item) ?? new MVCViewGridRow(grid, rowIndex);
                if (itemRow.ParentElement == null)
                    itemRow.ParentElement = grid;
                if (itemRow.Controller == null)
                    itemRow.Controller = grid?.Controller;
                foreach (MVCViewGridColumn itemColumn in itemRow.Columns)
                    if (itemColumn != null && itemColumn.ParentElement == null)
                        itemColumn.ParentElement = itemRow;
                return itemRow;
            }
            if (createItemCells != null)
            {
                var cellsOfItemRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                foreach (MVCViewGridColumn itemCell in createItemCells(item) ?? new MVCViewGridColumn[0])
                {
                    if (itemCell == null)
                        continue;
                    itemCell.ParentElement = cellsOfItemRow;
                    cellsOfItemRow.Columns.Add(itemCell);
                }
                return cellsOfItemRow;
            }
            if (createIndexedRow != null)
            {
                var indexedRow = createIndexedRow(item, rowIndex);
                if (indexedRow == null)
                    return null;
                if (indexedRow.ParentElement == null)
                    indexedRow.ParentElement = grid;
                if (indexedRow.Controller == null)
                    indexedRow.Controller = grid?.Controller;
                if (indexedRow.ChildElements != null)
                    foreach (MVCViewElement element in indexedRow.ChildElements)
                    {
                        var rowColumn = element as MVCViewGridColumn;
                        if (rowColumn != null && !indexedRow.Columns.Contains(rowColumn))
                        {
                            rowColumn.ParentElement = indexedRow;
                            indexedRow.Columns.Add(rowColumn);
                        }
                    }
                return indexedRow;
            }
            if (createTableRow != null)
            {
                var tableRow = createTableRow(item);
                var elementsRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                var elementsColumn = new MVCViewGridColumn(elementsRow) { ParentElement = elementsRow };
                if (tableRow?.ChildElements != null)
                    foreach (MVCViewElement element in tableRow.ChildElements)
                        elementsColumn.Elements.Add(element);
                elementsRow.Columns.Add(elementsColumn);
                return elementsRow;
            }
            if (createIndexedTableRow != null)
            {
                var tableRow = createIndexedTableRow(item, rowIndex);
                var cellsRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                if (tableRow?.Cells != null)
                    foreach (MVCViewTableCell cell in tableRow.Cells)
                    {
                        var cellColumn = new MVCViewGridColumn(cellsRow) { Id = cell.Id, ParentElement = cellsRow, Controller = cell.Controller };
                        if (cell.ChildElements != null)
                            foreach (MVCViewElement element in cell.ChildElements)
                                cellColumn.Elements.Add(element);
                        var content = cell.ContentCreator?.Invoke();
                        if (content != null)
                            cellColumn.Elements.Add(content);
                        cellsRow.Columns.Add(cellColumn);
                    }
                return cellsRow;
            }
            if (addColumns != null)
            {
                var elements = new List<MVCViewElement>();
                addColumns(elements, item, rowIndex);
                var columnsRow = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                foreach (MVCViewElement element in elements)
                {
                    var elementColumn = element as MVCViewGridColumn;
                    if (elementColumn == null)
                    {
                        elementColumn = new MVCViewGridColumn(columnsRow) { Controller = element?.Controller };
                        if (element != null)
                            elementColumn.Elements.Add(element);
                    }
                    elementColumn.ParentElement = columnsRow;
                    columnsRow.Columns.Add(elementColumn);
                }
                return columnsRow;
            }
            if (fill != null)
            {
                var filled = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
                fill(filled, item);
                return filled;
            }
            var row = new MVCViewGridRow(grid, rowIndex) { Controller = grid?.Controller };
            MVCViewGridColumn column = createColumn(item, new MVCViewGridRowCreatorContext(rowIndex, grid?.Controller));
            if (column != null)
            {
                column.ParentElement = row;
                row.Columns.Add(column);
            }
            return row;
        }
    }
}
