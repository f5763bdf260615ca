/*
 * Concrete collection of bulk-action model value nodes, typed on both the value node and the
 * model; it only supplies a public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    #region MVCAttributesBegin
    
    #endregion //MVCAttributesEnd
    
    [System.SerializableAttribute()]
    public class SupplierEvaluationManagementBulkActionModelValueNodeCollectionValueNode : SupplierEvaluationManagementBulkActionModelValueNodeCollectionValueNodeGenerated
{
        public SupplierEvaluationManagementBulkActionModelValueNodeCollectionValueNode()
        {
        }
    }
}
