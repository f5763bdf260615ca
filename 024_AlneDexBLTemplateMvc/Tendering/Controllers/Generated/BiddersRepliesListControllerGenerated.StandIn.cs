// Stand-in for the product's own code: the piece of the generated bidders' replies list controller that holds the paging and ordering
// of its grid of the list's bidders, which the first commit's pieces call but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class BiddersRepliesListControllerGenerated
    {
        // Redraws the grid of the list's bidders at the page asked for.
        protected virtual ActionResult BiddersRepliesListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            RenderBiddersRepliesList(pageNumber);
            return new EmptyResult();
        }

        // Orders the list's bidders by the column asked for (its header id; "desc" for the descending order) and redraws the grid from
        // its first page.
        protected virtual ActionResult BiddersRepliesListOrderByInternal(string columnId, string sort)
        {
            Func<ProcedureBiddersRepliesListToPublishItemModel, object> keyOf;
            switch ((columnId ?? string.Empty).Replace("grdBiddersRepliesList_th", string.Empty))
            {
                case "ArrivalDateTime": keyOf = row => row.ArrivalDateTime.Value; break;
                case "SupplierBusinessCard": keyOf = row => row.CompanyCode.Value; break;
                default: keyOf = row => row.Position.Value; break;
            }
            if (Model.CurrentList.HasValue && Model.CurrentList.Value.BiddersRepliesList.HasValue)
            {
                var list = Model.CurrentList.Value.BiddersRepliesList;
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? list.Value.OrderByDescending(row => keyOf(row.Value)).ToList()
                    : list.Value.OrderBy(row => keyOf(row.Value)).ToList();
                var ordered = new NodeBase<ProcedureBiddersRepliesListToPublishItemModelValueNode>();
                ordered.HasMoreChildNodes = list.Value.HasMoreChildNodes;
                ordered.AddChildNodes(rows);
                list.Value = ordered;
            }
            RenderBiddersRepliesList(0);
            return new EmptyResult();
        }

        private void RenderBiddersRepliesList(int pageNumber)
        {
            InitializeBiddersRepliesListElement();
            if (_grdBiddersRepliesList.ActivePaginator != null)
                _grdBiddersRepliesList.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdBiddersRepliesList.Render(writer);
            }
        }
    }
}
