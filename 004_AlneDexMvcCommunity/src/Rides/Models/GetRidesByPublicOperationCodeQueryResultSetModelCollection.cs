/*
 * Provides the concrete collection of result-set row models, adding nothing to its generated base.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class GetRidesByPublicOperationCodeQueryResultSetModelCollection
        : GetRidesByPublicOperationCodeQueryResultSetModelCollectionGenerated
    {
        
    }
    
}
