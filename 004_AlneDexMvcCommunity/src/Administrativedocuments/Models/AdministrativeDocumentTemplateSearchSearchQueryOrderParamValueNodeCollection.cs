namespace AlneDex.Mvc.Community.Administrativedocuments.Models {
    #region Namespaces

    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;

    #endregion

    /// <summary>
    /// Cotains AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNodeCollection. This class represents a wrapper over the 
    /// collection of AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract. 
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode, AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract?> {
    }
}
