// Stand-in for the maker's framework: the state of one row of a flat tree (its creator, its key, expanded, check box, checked, expand box, child).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public class MVCViewFlatTreeRowData : MVCViewFlatTreeBaseData, IMVCViewFlatTreePagingData
    {
        public MVCViewFlatTreeRowData(IMVCViewFlatTreeRowCreator rowCreator, string key)
        {
            RowCreator = rowCreator;
            Key = key;
        }

        public override IMVCViewFlatTreeRowCreator RowCreator { get; }

        // Names the row in the page (the value its check box posts).
        public string Key { get; }

        // The row's id in the page (its key).
        public string Id => Key;

        // The row's place among the tree's rows (-1 when it stands in none).
        public int Index => Data == null ? -1 : Data.IndexOf(this);

        public override IValueWrapper<bool?> IsExpanded { get; set; } = BooleanValueWrapper.FALSE;

        // A row that always shows its child rows (it stays expanded).
        public IValueWrapper<bool?> AllwaysExpanded
        {
            get { return IsExpanded; }
            set { IsExpanded = value; }
        }

        public IValueWrapper<bool?> ShowCheckBox { get; set; } = BooleanValueWrapper.FALSE;

        public BooleanValueWrapper IsChecked { get; set; } = BooleanValueWrapper.FALSE;

        // Whether the row shows the box that expands and collapses its child rows.
        public BooleanValueWrapper ShowExpandCollapseBox { get; set; } = BooleanValueWrapper.FALSE;

        // Whether the row's child rows come a page at a time.
        public BooleanValueWrapper UsePaging { get; set; } = BooleanValueWrapper.FALSE;

        // Where the paginator of the row's child rows stands.
        public FlatTreePagingPosition PagingPosition { get; set; }

        public FlatTreePagingType PagingType { get; set; }

        // The paging state of the row's child rows (null while they are not paged); its row creator reads the rows to give from it.
        public Fenlalio.CommonLibrary.MvcLib.Paging.MVCViewPaginationElementData PagingData { get; set; }

        // A row shown under its parent row (marked with its parent's key in the page).
        public bool RenderAsChild { get; set; }

        // A label of the row that its creator gives in the place of the fixed one (part 024's procedure reply edit's lots: their
        // numbers), and whether the fixed label is then left out.
        public string Label { get; set; }

        public BooleanValueWrapper AvoidLabelFixed { get; set; } = BooleanValueWrapper.FALSE;

        // The level the row is rendered at (0: a top row).
        public int RenderingLevel { get; set; }

        // Whether the row counts in the tree's hierarchy (its check state follows its parent's).
        public IValueWrapper<bool?> IncludeInHierarchy { get; set; } = BooleanValueWrapper.TRUE;

        // The rows its row creator gives under it (keyed after it, as the flat tree renders them).
        public Fenlalio.CommonLibrary.Collections.CustomList<MVCViewFlatTreeRowData> AllChildRows
        {
            get
            {
                var childRows = new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewFlatTreeRowData>();
                int index = 0;
                foreach (IMVCViewFlatTreeRowCreator child in RowCreator.GetChildNodes(this))
                    childRows.Add(new MVCViewFlatTreeRowData(child, Key + "_" + (++index)) { Data = Data, ParentRow = this, RenderAsChild = true });
                return childRows;
            }
        }

        // The flat tree data the row stands in.
        internal MVCViewFlatTreeData Data { get; set; }

        // The tree the row stands in.
        public MVCViewFlatTreeData TreeData => Data;

        // The row the row stands under (none for a top row).
        internal MVCViewFlatTreeRowData ParentRow { get; set; }

        // What holds the row: the row it stands under, or the tree's data for a top row.
        public MVCViewFlatTreeBaseData ParentData => ParentRow ?? (MVCViewFlatTreeBaseData)Data;

        // A row put under this one at the index among its child rows, answered as AddRowAndExpand answers it.
        public override MVCViewFlatTreeRowData AddRow(IMVCViewFlatTreeRowCreator rowCreator, int index, IMVCViewFlatTreeController controller, bool check)
        {
            return AddRowAndExpand(rowCreator, index, controller as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase, check);
        }

        // Answers a row just put under this one (its row creator's model already among the child rows' models) at the index among
        // them, as a child row of this one, with the rows under it; the controller hears it checked when asked.
        public MVCViewFlatTreeRowData AddRowAndExpand(IMVCViewFlatTreeRowCreator rowCreator, int index, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, bool check)
        {
            var rowData = new MVCViewFlatTreeRowData(rowCreator, Key + "_" + (index + 1)) { Data = Data, ParentRow = this, RenderAsChild = true, IsExpanded = BooleanValueWrapper.TRUE };
            if (check)
            {
                rowData.IsChecked = BooleanValueWrapper.TRUE;
                (controller as IMVCViewFlatTreeController)?.OnCheckChanged(rowData, Data?.CheckBoxName);
            }
            rowData.RenderRow(controller, true, true);
            return rowData;
        }

        // Writes the script that gives the row, in the page, the css class (an ajax answer that restyles the rows of a tree).
        public void WriteSetCssClass(string cssClass, System.Web.UI.HtmlTextWriter writer, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
        {
            writer.Write("<script type=\"text/javascript\">$('tr[data-key=\"" + System.Web.HttpUtility.JavaScriptStringEncode(Key) + "\"]').attr('class','"
                + System.Web.HttpUtility.JavaScriptStringEncode(cssClass ?? string.Empty) + "');</script>");
        }

        // Answers the row again (an ajax action's answer, for the page to put in place of the row), with the rows under it when
        // withChildRows, as a child row of its parent when asChildRow (the row alone when not told).
        public void RenderRow(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, bool withChildRows = false, bool asChildRow = false)
        {
            RenderAsChild = asChildRow;
            using (System.Web.UI.HtmlTextWriter writer = controller.CreateHtmlTextWriter())
                MVCViewFlatTree.RenderRow(writer, controller, Data ?? new MVCViewFlatTreeData(), this, null, withChildRows);
        }
    }
}
