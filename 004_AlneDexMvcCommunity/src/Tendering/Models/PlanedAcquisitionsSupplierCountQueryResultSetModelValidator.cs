/*
 * Concrete validator attached by the count-result model's constructor; its inherited OnValidate
 * returns true.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class PlanedAcquisitionsSupplierCountQueryResultSetModelValidator
          : PlanedAcquisitionsSupplierCountQueryResultSetModelValidatorGenerated
    {
    }
}
