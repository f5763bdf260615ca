/*
 * Inherits every action unchanged from its generated base controller and adds no behavior of its
 * own.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class CancelProcedureRequestAfterPublishSupportController : CancelProcedureRequestAfterPublishSupportControllerGenerated
    {

    }
}
