// Stand-in for the maker's framework: the rows of a flat tree and its context cell creators, kept in the model's element
// data between the requests of the screen; reads back the rows whose check boxes were posted checked.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public class MVCViewFlatTreeData : MVCViewFlatTreeBaseData
    {
        // Whether the tree's rows are all shown expanded (its rows' expanded state).
        public IValueWrapper<bool?> AllwaysExpanded
        {
            get { return IsExpanded; }
            set { IsExpanded = value; }
        }

        // Whether the tree offers to expand and collapse all its rows at once (the tree this stand-in writes offers no such links).
        public BooleanValueWrapper ShowExpandCollapseAll { get; set; } = BooleanValueWrapper.FALSE;

        private readonly List<MVCViewFlatTreeRowData> rows = new List<MVCViewFlatTreeRowData>();
        private readonly List<IMVCViewFlatTreeContextCellCreator> contextCells = new List<IMVCViewFlatTreeContextCellCreator>();
        private int lastKey;

        // The name the rows' check boxes post under (the flat tree's id, set when it renders).
        public string CheckBoxName { get; set; } = "flatTreeCheckedRows";

        public IEnumerable<MVCViewFlatTreeRowData> Rows => rows;

        // The columns the screen hides in the tree (part 024's award edit sets them; its rows read their own).
        public List<Enum> NotVisibleColumns { get; set; }

        // Fills the header cell above the rows' content cells.
        public MVCViewFlatTreeHeaderRowCreator FlatTreeHeaderRowCreator { get; set; }

        // (A list: part 024's procedure edit asks whether a kind of context cell is among them, Exists.)
        public List<IMVCViewFlatTreeContextCellCreator> ContextCells => contextCells;

        // Whether rows may be dropped under other rows (drag and drop); the rows keep their places otherwise.
        public BooleanValueWrapper DroppableChildrens { get; set; } = BooleanValueWrapper.FALSE;

        // Whether the rows may be sorted by their header (this data keeps them in the order added).
        public BooleanValueWrapper EnableSort { get; set; } = BooleanValueWrapper.FALSE;

        // Whether the rows added start expanded (showing the rows under them).
        public override IValueWrapper<bool?> IsExpanded { get; set; } = BooleanValueWrapper.FALSE;

        // Whether every row added starts expanded, whatever the tree's own IsExpanded says.
        public BooleanValueWrapper ForceRowsExpand { get; set; } = BooleanValueWrapper.FALSE;

        // Whether the rows added show their check boxes.
        public BooleanValueWrapper ShowRowsCheckBoxes { get; set; } = BooleanValueWrapper.FALSE;

        // Whether the rows added show the box that expands and collapses their child rows.
        public BooleanValueWrapper ShowRowsExpandCollapseBoxes { get; set; } = BooleanValueWrapper.FALSE;

        // Whether the rows are shown a page at a time (this data shows them all).
        public BooleanValueWrapper UsePaging { get; set; } = BooleanValueWrapper.FALSE;

        // How the tree's rows come a page at a time, when they do.
        public FlatTreePagingType PagingType { get; set; }

        // Where the paging of the tree's top rows stands, and its data (page size, position ...).
        public FlatTreePagingPosition PagingPosition { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.Paging.MVCViewPaginationElementData PagingData { get; set; }

        // The key of the tree's data (its element's paging names it).
        public string Key { get; set; } = Guid.NewGuid().ToString("N");

        // Makes the row creators of the tree's nodes and of their child rows.
        public IRowCreatorsManager RowCreatorManager { get; set; }

        // The rows as one tree (this data keeps them as one list).
        public MVCViewFlatTreeData TreeData => this;

        // The row whose row creator holds the node (by the node's code in the tree); null when none does.
        public MVCViewFlatTreeRowData GetRowData(IMVCViewFlatTreeNode node)
        {
            return GetRowData(node?.GetFlatTreeUniqueCode());
        }

        // The row whose model has that unique code (the team edit finds a document's row by the document's name).
        public MVCViewFlatTreeRowData GetRowData(string code)
        {
            return rows.FirstOrDefault(r => r.RowCreator.GetTag() != null && r.RowCreator.GetTag().GetFlatTreeUniqueCode() == code);
        }

        // Whether a row's model has that unique code.
        public bool HasRowData(string code)
        {
            return GetRowData(code) != null;
        }

        // The tree's rows, in their order.
        public Fenlalio.CommonLibrary.Collections.CustomList<MVCViewFlatTreeRowData> AllChildRows
        {
            get
            {
                var allRows = new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewFlatTreeRowData>();
                allRows.AddRange(rows);
                return allRows;
            }
        }

        internal int IndexOf(MVCViewFlatTreeRowData rowData)
        {
            return rows.IndexOf(rowData);
        }

        public MVCViewFlatTreeRowData AddItem(IMVCViewFlatTreeRowCreator rowCreator)
        {
            return AddRow(rowCreator, rows.Count, null, false);
        }

        // The row under the parent's row (none given: a top row, as the child evaluation simulation adds its criteria); the rows'
        // sub-rows come from their row creators, so the row goes at the end of the one list this data keeps.
        public MVCViewFlatTreeRowData AddItem(IMVCViewFlatTreeRowCreator rowCreator, MVCViewFlatTreeRowData parentRow)
        {
            return AddItem(rowCreator);
        }

        public void AddContextCell(IMVCViewFlatTreeContextCellCreator contextCell)
        {
            contextCells.Add(contextCell);
        }

        // Puts the row at the index (the end when the index is past it); the controller hears the row checked when asked.
        public override MVCViewFlatTreeRowData AddRow(IMVCViewFlatTreeRowCreator rowCreator, int index, IMVCViewFlatTreeController controller, bool check)
        {
            var rowData = new MVCViewFlatTreeRowData(rowCreator, (++lastKey).ToString()) { Data = this };
            rows.Insert(Math.Max(0, Math.Min(index, rows.Count)), rowData);
            // The tree's switches for its rows, where set.
            if (IsExpanded.Value == true || ForceRowsExpand.Value == true)
                rowData.IsExpanded = BooleanValueWrapper.TRUE;
            if (ShowRowsCheckBoxes.Value == true)
                rowData.ShowCheckBox = BooleanValueWrapper.TRUE;
            if (ShowRowsExpandCollapseBoxes.Value == true)
                rowData.ShowExpandCollapseBox = BooleanValueWrapper.TRUE;
            if (check)
            {
                rowData.IsChecked = BooleanValueWrapper.TRUE;
                controller?.OnCheckChanged(rowData, CheckBoxName);
            }
            return rowData;
        }

        public void RemoveRow(MVCViewFlatTreeRowData rowData, IMVCViewFlatTreeController controller)
        {
            rows.Remove(rowData);
        }

        // Takes out every row of the tree (part 024's buyer catalogue edit empties its reply tree before building it anew).
        public void RemoveAllChildRows(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
        {
            rows.Clear();
        }

        // The rows whose check boxes the request posted (each posts its row's key), or, outside a request, those marked checked.
        public List<MVCViewFlatTreeRowData> GetCheckedRowDatas()
        {
            HttpContext context = HttpContext.Current;
            if (context != null)
            {
                string[] keys = context.Request.Form.GetValues(CheckBoxName) ?? new string[0];
                foreach (MVCViewFlatTreeRowData row in rows)
                    row.IsChecked = (BooleanValueWrapper)keys.Contains(row.Key);
            }
            return rows.Where(r => r.IsChecked.Value == true).ToList();
        }
    }
}
