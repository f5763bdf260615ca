using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node container for the query 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase < MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel >
    {
        /// <summary>
        /// Creates an empty node with no model assigned.
        /// </summary>
        public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
		/// Used for the creation of new child nodes of the value nodes collection container, and the initial assignment of values 
		/// </summary>
		public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeGenerated(MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel value)   
             : base ( value )
        {
        }
    }
}
