/*
 * Wraps a single ride result-set model in a value node. One constructor leaves the node empty, and
 * the other passes an existing model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models;


namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class GetRidesByPublicOperationCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetRidesByPublicOperationCodeQueryResultSetModel>
    {
        public GetRidesByPublicOperationCodeQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the given model to MVCModelValueNodeBase as the node's initial value.
        /// </summary>
        public GetRidesByPublicOperationCodeQueryResultSetModelValueNodeGenerated(GetRidesByPublicOperationCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
