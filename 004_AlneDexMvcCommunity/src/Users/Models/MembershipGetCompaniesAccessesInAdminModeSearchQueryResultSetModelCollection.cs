/*
 * Concrete collection of MembershipGetCompaniesAccessesInAdminModeSearchQuery row models. It gets
 * its typed NodeBase behavior from the generated base and declares nothing else.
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
    /// Data set node collection container for 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelCollection : MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Chains to the protected generated constructor, whose body is empty, so construction does
        /// only what NodeBase does.
        /// </summary>
        public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelCollection()
        {
        }
    }
}
