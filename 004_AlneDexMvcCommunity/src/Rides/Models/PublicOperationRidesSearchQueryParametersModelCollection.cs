/*
 * Provides the concrete collection of search-parameter models, adding nothing to its generated
 * base.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class PublicOperationRidesSearchQueryParametersModelCollection
        : PublicOperationRidesSearchQueryParametersModelCollectionGenerated
    {
        
    }
    
}
