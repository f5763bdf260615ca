// Stand-in for the product's own code: the piece of the generated evaluation system selection controller that holds the paging and
// ordering of its grid of systems found, which the first commit's pieces call (and the screen's controller overrides) but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class SelectEvaluationSystemControllerGenerated
    {
        // Redraws the grid of the systems found at the page asked for.
        protected virtual ActionResult FoundEvaluationSystemsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            RenderFoundEvaluationSystems(pageNumber);
            return new EmptyResult();
        }

        // Orders the systems found by their name ("desc" for the descending order) and redraws the grid from its first page.
        protected virtual ActionResult FoundEvaluationSystemsOrderByInternal(string columnId, string sort)
        {
            if (Model.FoundEvaluationSystems.HasValue)
            {
                Func<EvaluationSystemSearchAlternativeQueryResultSetModelValueNode, string> nameOf = row => row.Value.TemplateName.Value;
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? Model.FoundEvaluationSystems.Value.OrderByDescending(nameOf, StringComparer.CurrentCulture).ToList()
                    : Model.FoundEvaluationSystems.Value.OrderBy(nameOf, StringComparer.CurrentCulture).ToList();
                var ordered = new NodeBase<EvaluationSystemSearchAlternativeQueryResultSetModelValueNode>();
                ordered.HasMoreChildNodes = Model.FoundEvaluationSystems.Value.HasMoreChildNodes;
                ordered.AddChildNodes(rows);
                Model.FoundEvaluationSystems.Value = ordered;
            }
            RenderFoundEvaluationSystems(0);
            return new EmptyResult();
        }

        private void RenderFoundEvaluationSystems(int pageNumber)
        {
            InitializeFoundEvaluationSystemsElement();
            if (_grdFoundEvaluationSystems.ActivePaginator != null)
                _grdFoundEvaluationSystems.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdFoundEvaluationSystems.Render(writer);
            }
        }
    }
}
