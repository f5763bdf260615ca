/*
 * Concrete model for one dossier template search result row; every field comes from its generated
 * base.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryResultSetModel : Generated.AdministrativeDossierTemplateSearchQueryQueryResultSetModelGenerated
    {
    }
}
