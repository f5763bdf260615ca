/*
 * Concrete validator the supplier-query parameter model attaches; its inherited OnValidate returns
 * true.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class PlanedAcquisitionsSupplierQueryParametersModelValidator
          : PlanedAcquisitionsSupplierQueryParametersModelValidatorGenerated
    {
    }
}
