/*
 * Provides the concrete value node wrapping a search-parameter model. Both constructors forward to
 * the generated base, with or without an initial model.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class PublicOperationRidesSearchQueryParametersModelValueNode
        : PublicOperationRidesSearchQueryParametersModelValueNodeGenerated
    {
        #region Constructor

        public PublicOperationRidesSearchQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Hands the given model through the generated constructor to MVCModelValueNodeBase.
        /// </summary>
        public PublicOperationRidesSearchQueryParametersModelValueNode(PublicOperationRidesSearchQueryParametersModel value)
            : base(value)
        {
        }

        #endregion
    }
}
