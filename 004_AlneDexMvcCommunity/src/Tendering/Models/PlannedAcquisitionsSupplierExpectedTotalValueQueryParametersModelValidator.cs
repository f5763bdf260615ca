/*
 * Concrete validator the expected-total-value parameter model attaches in its constructor; its
 * inherited OnValidate checks no field and returns true.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValidator
          : PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValidatorGenerated
    {
    }
}
