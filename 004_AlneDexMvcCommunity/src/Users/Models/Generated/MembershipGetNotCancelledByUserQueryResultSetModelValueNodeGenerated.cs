using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node container for the query 'MembershipGetNotCancelledByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetNotCancelledByUserQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase < MembershipGetNotCancelledByUserQueryResultSetModel >
    {
        /// <summary>
        /// Creates an empty node with no model assigned.
        /// </summary>
        public MembershipGetNotCancelledByUserQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
		/// Used for the creation of new child nodes of the value nodes collection container, and the initial assignment of values 
		/// </summary>
		public MembershipGetNotCancelledByUserQueryResultSetModelValueNodeGenerated(MembershipGetNotCancelledByUserQueryResultSetModel value)   
             : base ( value )
        {
        }
    }
}
