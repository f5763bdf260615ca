/*
 * Concrete controller that inherits all team search and rendering behaviour unchanged.
 */
namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers
{
    using Generated;

    public class EvaluationTeamManagementController : EvaluationTeamManagementControllerGenerated
    {
    }
}
