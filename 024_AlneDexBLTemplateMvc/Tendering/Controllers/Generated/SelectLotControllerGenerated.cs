// Stand-in for the product's own code: the piece of the generated lot selection controller that holds the paging and ordering of its
// grid of available lots, which the first commit's pieces call (and the screen's controller overrides) but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class SelectLotControllerGenerated
    {
        // Redraws the grid of the available lots at the page asked for.
        protected virtual ActionResult AvailableLotsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            RenderAvailableLots(pageNumber);
            return new EmptyResult();
        }

        // Keeps the lots ticked on the page left, orders the lots by their name ("desc" for the descending order) and redraws the grid
        // from its first page.
        protected virtual ActionResult AvailableLotsOrderByInternal(string columnId, string sort, string grdAvailableLotsSelection)
        {
            Model.SelectedLotsUniqueIdentifiers.SetValueFromSelectionList(ParseGridSelection(grdAvailableLotsSelection));
            if (Model.FoundLots.HasValue)
            {
                Func<GetProcedureRequestLotsQueryResultSetModelValueNode, string> nameOf = row => row.Value.Name.Value;
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? Model.FoundLots.Value.OrderByDescending(nameOf, StringComparer.CurrentCulture).ToList()
                    : Model.FoundLots.Value.OrderBy(nameOf, StringComparer.CurrentCulture).ToList();
                var ordered = new NodeBase<GetProcedureRequestLotsQueryResultSetModelValueNode>();
                ordered.HasMoreChildNodes = Model.FoundLots.Value.HasMoreChildNodes;
                ordered.AddChildNodes(rows);
                Model.FoundLots.Value = ordered;
            }
            RenderAvailableLots(0);
            return new EmptyResult();
        }

        private void RenderAvailableLots(int pageNumber)
        {
            InitializeAvailableLotsElement();
            if (_grdAvailableLots.ActivePaginator != null)
                _grdAvailableLots.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdAvailableLots.Render(writer);
            }
        }
    }
}
