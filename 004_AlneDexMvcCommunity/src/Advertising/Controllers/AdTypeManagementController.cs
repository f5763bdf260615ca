
/*
 * Concrete ad type management controller; it adds nothing to the generated base and inherits its
 * behaviour unchanged.
 */
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class AdTypeManagementController: AdTypeManagementControllerGenerated
    {
        public AdTypeManagementController()
        {
            
        }
    }
}
