// Stand-in for the product's own code: the piece of the generated bidders replies list items controller that holds the paging and
// ordering of its grid of replies, which the first commit's pieces call but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class BiddersRepliesListItemsControllerGenerated
    {
        // Redraws the grid of the replies at the page asked for.
        protected virtual ActionResult BiddersRepliesListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            RenderBiddersRepliesList(pageNumber);
            return new EmptyResult();
        }

        // Orders the replies by the column asked for (its header id; "desc" for the descending order) and redraws the grid from its first page.
        protected virtual ActionResult BiddersRepliesListOrderByInternal(string columnId, string sort)
        {
            Func<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel, object> keyOf;
            switch ((columnId ?? string.Empty).Replace("grdBiddersRepliesList_th", string.Empty))
            {
                case "CompanyName": keyOf = row => row.CompanyName.Value; break;
                case "ReplyReference": keyOf = row => row.ReplyReference.Value; break;
                case "ArrivalDateTime": keyOf = row => row.ArrivalDateTime.Value; break;
                default: keyOf = row => row.Position.Value; break;
            }
            if (Model.BiddersRepliesList.HasValue)
            {
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? Model.BiddersRepliesList.Value.OrderByDescending(row => keyOf(row.Value)).ToList()
                    : Model.BiddersRepliesList.Value.OrderBy(row => keyOf(row.Value)).ToList();
                var ordered = new NodeBase<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode>();
                ordered.HasMoreChildNodes = Model.BiddersRepliesList.Value.HasMoreChildNodes;
                ordered.AddChildNodes(rows);
                Model.BiddersRepliesList.Value = ordered;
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
