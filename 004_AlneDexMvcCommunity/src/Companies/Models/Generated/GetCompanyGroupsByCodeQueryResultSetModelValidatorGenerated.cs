/*
 * Validator for a groups by code result row. OnValidate returns true for any row and applies no
 * field rules.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupsByCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyGroupsByCodeQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyGroupsByCodeQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
