/*
 * Concrete supplier evaluation bulk-action model that adds nothing and forwards both nullable
 * start values to the generated base, where null falls back to Delete and Default.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    #region MVCAttributesBegin
    
    #endregion //MVCAttributesEnd
    
    [System.SerializableAttribute()]
    public class SupplierEvaluationManagementBulkActionModel : SupplierEvaluationManagementBulkActionModelGenerated
{
        public SupplierEvaluationManagementBulkActionModel(SupplierEvaluationManagementBulkActionInitActionEnum? initAction, SupplierEvaluationManagementBulkActionPerspectiveEnum? initPerspective) :
            base(initAction, initPerspective)
        {
        }
    }
}
