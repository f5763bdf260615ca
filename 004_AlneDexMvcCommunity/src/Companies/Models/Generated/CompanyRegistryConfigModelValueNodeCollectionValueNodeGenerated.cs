namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// A value node that contains collection of <see cref="CompanyRegistryConfigModelValueNode"/> instances.<br />
    /// Additional Value Node Collection class for CompanyRegistryConfig model.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryConfigModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyRegistryConfigModelValueNode, CompanyRegistryConfigModel>
    {
    }
}
