/*
 * Supplies the validation hook for MembershipGetCompaniesAccessesInAdminModeSearchQuery result
 * rows. OnValidate never reads its node argument and returns true unconditionally, so every row
 * validates as correct regardless of its CompanyCode, CompanyName or CompanyId values.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator implementation for data set container model 'MembershipGetCompaniesAccessesInAdminModeSearchQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel>
    {
        protected override bool OnValidate(MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
