using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for the SupplierEvaluationQuestManagementBulkActionController entity view, which is valid to alter multiple
    /// Supplier Evaluation Quest and contains search capabilities.
    /// </summary>
    public class SupplierEvaluationQuestManagementBulkActionController : SupplierEvaluationQuestManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// Defautl constructor for the SupplierEvaluationQuestManagementBulkActionController
        /// </summary>
        public SupplierEvaluationQuestManagementBulkActionController()
        {
        }
    }

}
