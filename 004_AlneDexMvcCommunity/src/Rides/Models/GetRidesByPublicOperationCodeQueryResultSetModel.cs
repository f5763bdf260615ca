/*
 * Provides the concrete result-set row model, which takes all nodes, IsDirty and its validator
 * from the generated base.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class GetRidesByPublicOperationCodeQueryResultSetModel
        : GetRidesByPublicOperationCodeQueryResultSetModelGenerated
    {
    }
}
