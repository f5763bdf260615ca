/*
 * Concrete validator for search result rows; it inherits the generated OnValidate, which returns
 * true for every row.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryResultSetModelValidator : Generated.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValidatorGenerated
    {
    }
}
