/*
 * Supplies the close action of the access-denied view controller by returning whatever CloseModal
 * produces.
 */
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public class AccessDeniedViewController : Generated.AccessDeniedViewControllerGenerated
    {
        protected override ActionResult CloseInternal()
        {
            return CloseModal();
        }
    }
}
