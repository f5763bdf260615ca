/*
 * Concrete validator installed by the generated model's constructor; it adds no checks, so the
 * inherited OnValidate, which returns true, decides.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    
    #region MVCAttributesBegin
    #endregion //MVCAttributesEnd
    
    [System.SerializableAttribute()]
    public class SupplierEvaluationManagementBulkActionModelValidator : SupplierEvaluationManagementBulkActionModelValidatorGenerated
{
        public SupplierEvaluationManagementBulkActionModelValidator()
        {
        }
    }
}
