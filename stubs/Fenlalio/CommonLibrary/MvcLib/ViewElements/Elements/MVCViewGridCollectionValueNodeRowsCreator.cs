// Stand-in for the maker's framework: builds a grid's rows from the items of a collection node,
// one row per item, read when the grid renders.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewGridCollectionValueNodeRowsCreator<TNode, T> : IMVCViewGridRowsCreator, IMVCViewGridOwnedRowsCreator, IMVCViewGridCellsMapOwner
        where TNode : MVCModelValueNodeBase<T>
        where T : IMVCModel
    {
        private readonly MVCModelValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewGridRowCreator<TNode> rowCreator;

        // The row of an item given as a function (of the row's index and the item).
        public MVCViewGridCollectionValueNodeRowsCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, System.Func<int, TNode, MVCViewGridRow> rowCreator)
            : this(collection, new MVCViewGridRowCreator<TNode>(rowCreator))
        {
        }

        // The row's cells' elements given as a function (adding them to the list, of the item and the row's index).
        public MVCViewGridCollectionValueNodeRowsCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, System.Action<List<MVCViewElement>, TNode, int> addColumns)
            : this(collection, new MVCViewGridRowCreator<TNode>(addColumns))
        {
        }

        // The row's cells' elements given as an array, of the item and the row's index (part 024's buyer dossier first step's
        // additional locations grid), in the order of the header's columns.
        public MVCViewGridCollectionValueNodeRowsCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, System.Func<TNode, int, object[]> createCells)
            : this(collection, (List<MVCViewElement> cells, TNode item, int index) => { foreach (object cell in createCells(item, index)) if (cell is MVCViewElement element) cells.Add(element); })
        {
        }

        // The row's one element given as a function of the item (part 024's procedure edit's commercial agreements grid), made while
        // the grid's RowIndex is the row's index.
        public MVCViewGridCollectionValueNodeRowsCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, System.Func<TNode, MVCViewElement> createElement)
        {
            this.collection = collection;
            this.rowCreator = new MVCViewGridRowCreator<TNode>((List<MVCViewElement> cells, TNode item, int index) =>
            {
                if (Grid != null)
                    Grid.RowIndex = index;
                cells.Add(createElement(item));
            });
        }

        public MVCViewGridCollectionValueNodeRowsCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, MVCViewGridRowCreator<TNode> rowCreator)
        {
            this.collection = collection;
            this.rowCreator = rowCreator;
        }

        public MVCViewGrid Grid { get; set; }

        // The cells of the row being made, by their names (for a row creator that fills them: MVCViewGridRowCreator's cells map form).
        public MVCViewGridCellsMap CellsMap { get; } = new MVCViewGridCellsMap();

        // The order of the rows: when set, the items are shown sorted by it (items it finds equal keep their order); else in the
        // collection's order.
        public IComparer<TNode> SortComparer { get; set; }

        public IEnumerable<MVCViewGridRow> CreateRows()
        {
            if (collection == null || collection.Value == null)
                yield break;
            int index = 0;
            IEnumerable<TNode> items = collection.Value;
            if (SortComparer != null)
                items = System.Linq.Enumerable.OrderBy(items, node => node, SortComparer);
            foreach (TNode item in items)
                yield return rowCreator.Create(Grid, index++, item);
        }
    }
}
