/*
 * Empty subclass of the generated collection value node for search result rows, adding no members
 * or behaviour.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNode : Generated.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
