/*
 * Concrete validator for MembershipGetCompaniesAccessesInAdminModeSearchQuery rows. It inherits an
 * OnValidate that returns true for every row, and the generated base model creates one per row
 * model.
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
    /// Validator implementation for data set container model 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValidator : MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Adds no state, so each instance behaves identically.
        /// </summary>
        public MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValidator()
        {
        }
    }
}
