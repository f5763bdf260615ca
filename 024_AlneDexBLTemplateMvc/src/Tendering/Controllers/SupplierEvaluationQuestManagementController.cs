using AlneDex.BLTemplate.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Implementation for the <see cref="SupplierEvaluationQuestManagementController"/>. Use this class to implement any additional actions to the <see cref="SupplierEvaluationQuestManagementController"/> for this project.
    /// </summary>
    public class SupplierEvaluationQuestManagementController : SupplierEvaluationQuestManagementControllerGenerated
    {
    }
}
