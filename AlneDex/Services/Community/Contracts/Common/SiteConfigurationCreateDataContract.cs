// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.SiteConfigurationCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A site configuration to create: its fields.</summary>
    [Serializable]
    [DataContract]
    public class SiteConfigurationCreateDataContract : SiteConfigurationDataContract
    {
    }
}
