/*
 * Wraps a MembershipGetNotCancelledByUserQuery row model as a value node. Both constructors
 * forward to the generated base and add no behavior, so the node's handling of the model belongs
 * entirely to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Users.Models
{	
    /// <summary>
	///  Data set node container for the query 'MembershipGetNotCancelledByUserQuery'
	/// </summary>
    [Serializable]
    public class MembershipGetNotCancelledByUserQueryResultSetModelValueNode : MembershipGetNotCancelledByUserQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Chains to the parameterless generated constructor, which has an empty body.
        /// </summary>
        public MembershipGetNotCancelledByUserQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes the row model unchanged through the generated base to MVCModelValueNodeBase.
        /// </summary>
        public MembershipGetNotCancelledByUserQueryResultSetModelValueNode(MembershipGetNotCancelledByUserQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
