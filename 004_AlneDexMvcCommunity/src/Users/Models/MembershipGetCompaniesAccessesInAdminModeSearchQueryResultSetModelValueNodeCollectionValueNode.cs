/*
 * Concrete value node for a collection of MembershipGetCompaniesAccessesInAdminModeSearchQuery
 * rows. Its element types are fixed by the generated base, which derives from
 * MVCModelValueNodeCollectionBase.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;



using AlneDex.Mvc.Community.Users.Models.Generated;

using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Data set node collection value node container for 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode : MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Chains to the protected generated constructor, which has an empty body, so all setup
        /// belongs to MVCModelValueNodeCollectionBase.
        /// </summary>
        public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
