using System;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Defines a collection of <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode"/> elements.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNodeCollectionValueNode : AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
