/*
 * Concrete validator the count-parameters model attaches in its constructor; its inherited
 * OnValidate checks no field and returns true.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class PlanedAcquisitionsSupplierCountQueryParametersModelValidator
          : PlanedAcquisitionsSupplierCountQueryParametersModelValidatorGenerated
    {
    }
}
