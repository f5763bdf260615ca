// Stand-in for the product's own code: the piece of the skin edition's generated controller that its menu and footer grids'
// OrderBy actions call and no file holds. The grids show the skin's own menu and footer options in their positions (the
// options' move up and down actions set them), so, as the generated code does for a grid of a model's list, a column's order
// changes nothing and the action answers empty.
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SkinEditionControllerGenerated
    {
        protected virtual ActionResult SkinMenuDefinitionGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult FooterDefinitionGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
