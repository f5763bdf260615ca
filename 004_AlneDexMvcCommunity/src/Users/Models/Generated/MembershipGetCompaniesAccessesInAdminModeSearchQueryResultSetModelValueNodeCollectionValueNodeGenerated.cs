using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node collection value node container for 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase < MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode , MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel >
    {
        /// <summary>
		/// Default class constructor 
		/// </summary>
        protected MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
        {
        }
	}
}
