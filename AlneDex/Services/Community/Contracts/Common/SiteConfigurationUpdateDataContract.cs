// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.SiteConfigurationUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A site configuration to update: its fields.</summary>
    [Serializable]
    [DataContract]
    public class SiteConfigurationUpdateDataContract : SiteConfigurationDataContract
    {
    }
}
