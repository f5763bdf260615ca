// Stand-in for the product's own code: the piece of the generated evaluation configuration view controller that holds what the first
// commit's pieces call but do not hold: the ordering of the items' grid.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class EvaluationConfigViewControllerGenerated
    {
        // Orders the configuration's items by their name ("desc" for the descending order) and redraws their grid.
        protected virtual ActionResult GridEvaluationItemsOrderByInternal(string columnId, string sort)
        {
            if (Model.EvaluationItems.HasValue)
            {
                Func<EvaluationConfigItemModelValueNode, string> nameOf = row => row.HasValue ? row.Value.Name.Value : null;
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? Model.EvaluationItems.Value.OrderByDescending(nameOf, StringComparer.CurrentCulture).ToList()
                    : Model.EvaluationItems.Value.OrderBy(nameOf, StringComparer.CurrentCulture).ToList();
                var ordered = new NodeBase<EvaluationConfigItemModelValueNode>();
                ordered.AddChildNodes(rows);
                Model.EvaluationItems.Value = ordered;
            }
            InitializeGridEvaluationItemsElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdGridEvaluationItems.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
