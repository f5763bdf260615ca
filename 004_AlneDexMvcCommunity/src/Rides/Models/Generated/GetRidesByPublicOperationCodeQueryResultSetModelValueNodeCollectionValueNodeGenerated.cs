/*
 * Declares a serializable, abstract collection node typed to the result-set value node and the
 * result-set model it wraps.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;


namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class GetRidesByPublicOperationCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetRidesByPublicOperationCodeQueryResultSetModelValueNode, GetRidesByPublicOperationCodeQueryResultSetModel>
    {
    }

    
}
