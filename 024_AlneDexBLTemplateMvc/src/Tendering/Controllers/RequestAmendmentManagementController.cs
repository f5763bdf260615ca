using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Generated = AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAmendmentManagementController: Generated.RequestAmendmentManagementControllerGenerated
    {
   }
}
