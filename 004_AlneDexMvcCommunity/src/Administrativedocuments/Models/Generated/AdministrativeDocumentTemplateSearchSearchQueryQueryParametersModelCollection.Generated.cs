using System;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Data-centric implementation of a collection of <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel"/> elements.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel>
    {
    }
}
