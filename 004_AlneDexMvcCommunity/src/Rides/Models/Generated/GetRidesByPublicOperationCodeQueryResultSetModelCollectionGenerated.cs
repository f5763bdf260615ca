/*
 * Declares a serializable, abstract node type that holds child ride result-set models, for the
 * concrete collection to derive from.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class GetRidesByPublicOperationCodeQueryResultSetModelCollectionGenerated : NodeBase<GetRidesByPublicOperationCodeQueryResultSetModel>
    {
    }
}
