/*
 * Concrete, empty subclass that makes the abstract collection of supplier-query parameter wrappers
 * instantiable, inheriting everything from MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class PlanedAcquisitionsSupplierQueryParametersModelValueNodeCollectionValueNode
          : PlanedAcquisitionsSupplierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
