namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// A collection that contains instances of <see cref="CompanyRegistryConfigModel"/>.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryConfigModelCollectionGenerated : NodeBase<CompanyRegistryConfigModel>
    {
    }
}
