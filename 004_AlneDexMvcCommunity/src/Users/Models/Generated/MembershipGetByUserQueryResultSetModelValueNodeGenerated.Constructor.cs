using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node container for the query 'MembershipGetByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelValueNodeGenerated :  MVCModelValueNodeBase<MembershipGetByUserQueryResultSetModel>
    {
        /// <summary>
        /// Creates an empty node with no model assigned.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
		/// Used for the creation of new child nodes of the value nodes collection container, and the initial assignment of values 
		/// </summary>
		public MembershipGetByUserQueryResultSetModelValueNodeGenerated(MembershipGetByUserQueryResultSetModel value)   
             : base ( value )
        {
        }
    }
}
