using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node collection container for 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelCollectionGenerated : NodeBase < MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel >
    {
        /// <summary>
		/// Class constructor
		/// </summary>
        protected MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelCollectionGenerated() 
        {
        }
    }
}
