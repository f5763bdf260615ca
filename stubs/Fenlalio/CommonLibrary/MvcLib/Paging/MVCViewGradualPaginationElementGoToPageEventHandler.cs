// Stand-in for the maker's framework: the page change of a gradual paginator of a flat tree row's child rows (the page posts
// PageChanged with the tree's data key, the row's node code as ContextKey, and the page): the row of that node, in the tree data
// the controller keeps under the data key, gets the page asked and is answered again with its child rows of that page.
namespace Fenlalio.CommonLibrary.MvcLib.Paging
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    public class MVCViewGradualPaginationElementGoToPageEventHandler : IMVCViewElementEventHandler
    {
        public static readonly MVCViewGradualPaginationElementGoToPageEventHandler INSTANCE = new MVCViewGradualPaginationElementGoToPageEventHandler();

        public string ActionName => "PageChanged";

        public void Handle(MVCControllerBase controller, NameValueCollection arguments)
        {
            var data = controller.GetElementData(arguments["DataKey"]) as MVCViewFlatTreeData;
            int page;
            if (data == null || !int.TryParse(arguments["page"], out page))
                return;
            MVCViewFlatTreeRowData row = Find(data.Rows, arguments["ContextKey"]);
            if (row == null)
                return;
            if (row.PagingData == null)
                row.PagingData = new MVCViewPaginationElementData();
            row.PagingData.CurrentPage = page;
            row.RenderRow(controller, true, true);
        }

        // The row (a top row or one under it) whose node has the code.
        private static MVCViewFlatTreeRowData Find(IEnumerable<MVCViewFlatTreeRowData> rows, string code)
        {
            foreach (MVCViewFlatTreeRowData row in rows)
            {
                var node = row.RowCreator.GetTag();
                if (node != null && node.GetFlatTreeUniqueCode() == code)
                    return row;
                MVCViewFlatTreeRowData child = Find(row.AllChildRows, code);
                if (child != null)
                    return child;
            }
            return null;
        }
    }
}
