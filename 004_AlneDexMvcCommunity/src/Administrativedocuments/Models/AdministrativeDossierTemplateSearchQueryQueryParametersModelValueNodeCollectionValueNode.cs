/*
 * Empty subclass of its generated base class, so it behaves exactly as that generated collection
 * value node does.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNodeCollectionValueNode : Generated.AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
