/*
 * Declares a serializable, abstract collection node pairing the search-parameter value node with
 * the model it wraps.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;


namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class PublicOperationRidesSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PublicOperationRidesSearchQueryParametersModelValueNode, PublicOperationRidesSearchQueryParametersModel>
    {
    }

    
}
