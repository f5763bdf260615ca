/*
 * Validator for a group info result row. OnValidate starts from true and checks no field, so every
 * row passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupInfoQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyGroupInfoQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyGroupInfoQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
