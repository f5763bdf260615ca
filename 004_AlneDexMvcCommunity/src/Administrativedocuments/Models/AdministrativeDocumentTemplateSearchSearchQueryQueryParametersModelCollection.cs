using System;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Defines a collection of <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel"/> elements.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelCollection : AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelCollectionGenerated
    {
    }
}
