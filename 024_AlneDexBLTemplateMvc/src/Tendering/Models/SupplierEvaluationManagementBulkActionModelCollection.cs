/*
 * Concrete collection of bulk-action models; all behaviour comes from the generated base and
 * NodeBase, and construction does no setup.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    #region MVCAttributesBegin
    
    #endregion //MVCAttributesEnd
    
    [System.SerializableAttribute()]
    public class SupplierEvaluationManagementBulkActionModelCollection : SupplierEvaluationManagementBulkActionModelCollectionGenerated
{
        public SupplierEvaluationManagementBulkActionModelCollection()
        {
        }
    }
}
