using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Data set node container for the query 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode : MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Creates an empty node with no model assigned.
        /// </summary>
        public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
		/// Used for the creation of new child nodes of the value nodes collection container, and the initial assignment of values 
		/// </summary>
		public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode(MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel value)    
             : base ( value )
        {
        }
    }
}
