/*
 * Provides the concrete collection value node for search-parameter nodes, adding nothing to its
 * generated base.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class PublicOperationRidesSearchQueryParametersModelValueNodeCollectionValueNode
        : PublicOperationRidesSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
