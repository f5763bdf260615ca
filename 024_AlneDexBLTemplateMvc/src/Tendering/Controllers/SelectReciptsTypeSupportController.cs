/*
 * Overrides two hooks of the generated base controller so each returns the result of the inherited
 * CloseAndCallOpenerAction, passing "Tendering", "BuyerWorkArea" and an action name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

    public class SelectReciptsTypeSupportController : SelectReciptsTypeSupportControllerGenerated
    {
        protected override ActionResult OpenSuppliersInternal()
        {
            // The third string is this method's name without the Internal suffix.
            return CloseAndCallOpenerAction("Tendering", "BuyerWorkArea", "OpenSuppliers");
        }

        protected override ActionResult OpenInterestedSuppliersInternal()
        {
            return CloseAndCallOpenerAction("Tendering", "BuyerWorkArea", "OpenInterestedSuppliers");
        }
    } 
}
