/*
 * Concrete validator for dossier image rows; it inherits the generated check, which accepts every
 * row.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class GetCompanyAdministrativeDossiersImageQueryResultSetModelValidator : Generated.GetCompanyAdministrativeDossiersImageQueryResultSetModelValidatorGenerated
    {
    }
}
