/*
 * Concrete, empty subclass that makes the abstract collection of count-parameters wrappers
 * instantiable, inheriting everything from MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeCollectionValueNode
          : PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
