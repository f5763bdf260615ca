/*
 * Wraps one search-parameter model in a value node. The constructor either leaves the value unset
 * or passes an existing model to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models;


namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class PublicOperationRidesSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<PublicOperationRidesSearchQueryParametersModel>
    {
        public PublicOperationRidesSearchQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the supplied parameter model to the base as the node's starting value.
        /// </summary>
        public PublicOperationRidesSearchQueryParametersModelValueNodeGenerated(PublicOperationRidesSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
