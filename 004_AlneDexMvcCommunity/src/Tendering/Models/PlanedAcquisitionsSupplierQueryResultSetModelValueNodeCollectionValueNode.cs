/*
 * Concrete, empty subclass that makes the abstract collection of supplier-query result wrappers
 * instantiable; everything comes from MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNode
          : PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
