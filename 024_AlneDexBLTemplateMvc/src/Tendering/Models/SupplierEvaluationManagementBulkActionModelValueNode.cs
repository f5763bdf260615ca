/*
 * Concrete value node for one bulk-action model. The parameterless constructor builds it without a
 * model, and the other passes the given model unchanged to the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    #region MVCAttributesBegin
    
    #endregion //MVCAttributesEnd
    
    [System.SerializableAttribute()]
    public class SupplierEvaluationManagementBulkActionModelValueNode : SupplierEvaluationManagementBulkActionModelValueNodeGenerated
{
        public SupplierEvaluationManagementBulkActionModelValueNode()
        {
        }
        
        public SupplierEvaluationManagementBulkActionModelValueNode(SupplierEvaluationManagementBulkActionModel value) :
            base(value)
        {
        }
    }
}
