/*
 * Wraps a MembershipGetByUserQuery row model as a value node. Both constructors only forward to
 * the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Users.Models
{	
    /// <summary>
	///  Data set node container for the query 'MembershipGetByUserQuery'
	/// </summary>
    [Serializable]
    public class MembershipGetByUserQueryResultSetModelValueNode : MembershipGetByUserQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Chains to the parameterless generated constructor, which has an empty body.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the row model unchanged through the generated base to MVCModelValueNodeBase.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelValueNode(MembershipGetByUserQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
