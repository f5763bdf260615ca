/*
 * Generated validation for a dossier image row: OnValidate sets isValid to true and returns it
 * unchanged, so every row passes this step.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    
    [Serializable]
    public abstract class GetCompanyAdministrativeDossiersImageQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyAdministrativeDossiersImageQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyAdministrativeDossiersImageQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
