/*
 * Provides the concrete value node wrapping a result-set row model. Both constructors forward to
 * the generated base, one without a value and one with a given model.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class GetRidesByPublicOperationCodeQueryResultSetModelValueNode
        : GetRidesByPublicOperationCodeQueryResultSetModelValueNodeGenerated
    {
        #region Constructor

        public GetRidesByPublicOperationCodeQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to the generated constructor, which passes it on to
        /// MVCModelValueNodeBase.
        /// </summary>
        public GetRidesByPublicOperationCodeQueryResultSetModelValueNode(GetRidesByPublicOperationCodeQueryResultSetModel value)
            : base(value)
        {
        }

        #endregion
    }
}
