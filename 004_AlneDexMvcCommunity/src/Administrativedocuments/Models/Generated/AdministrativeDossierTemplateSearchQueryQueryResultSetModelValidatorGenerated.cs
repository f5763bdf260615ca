/*
 * Generated validation for a search result row: OnValidate sets isValid to true and returns it
 * unchanged, so every row passes this step whatever its fields hold.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    
    [Serializable]
    public abstract class AdministrativeDossierTemplateSearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<AdministrativeDossierTemplateSearchQueryQueryResultSetModel>
    {
        protected override bool OnValidate(AdministrativeDossierTemplateSearchQueryQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
