/*
 * Empty subclass of its generated validator base, so it behaves exactly as that base class does.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryParametersModelValidator : Generated.AdministrativeDossierTemplateSearchQueryQueryParametersModelValidatorGenerated
    {
    }
}
