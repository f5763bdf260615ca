/*
 * Declares an empty controller class, so all its behavior comes from its generated base class.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ComparativeEvaluationManagementController: ComparativeEvaluationManagementControllerGenerated
    {
    }
}
