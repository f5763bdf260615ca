/*
 * Validator for a group share result row. OnValidate returns true without checking any field, so
 * every row passes here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupShareQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyGroupShareQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyGroupShareQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
