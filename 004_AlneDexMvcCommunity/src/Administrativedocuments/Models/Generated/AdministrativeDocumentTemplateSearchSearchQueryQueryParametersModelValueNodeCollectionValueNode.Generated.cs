using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Data-centric implementation of a collection of <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode"/> elements.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode, AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel>
    {
    }
}
