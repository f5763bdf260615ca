/*
 * Concrete row model for MembershipGetCompaniesAccessesInAdminModeSearchQuery. The three nodes,
 * the dirty check and the validator are all supplied by the generated base.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Data set container for the query 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel : MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// When this empty body runs, the base has already registered CompanyCode, CompanyName and
        /// CompanyId and attached the validator.
        /// </summary>
        public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel()
        {
        }
    }
}
