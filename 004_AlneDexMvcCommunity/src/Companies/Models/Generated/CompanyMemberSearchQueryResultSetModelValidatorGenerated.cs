/*
 * Supplies the abstract result-set validator base, whose check accepts every model.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;

    [Serializable]
    public abstract class CompanyMemberSearchQueryResultSetModelValidatorGenerated : NodeValidator<CompanyMemberSearchQueryResultSetModel>
    {
        protected override bool OnValidate(CompanyMemberSearchQueryResultSetModel node)
        {
			// No field rules are applied, so OnValidate returns true for any node passed in.
			bool isValid = true;
            return isValid;
        }
    }
}
