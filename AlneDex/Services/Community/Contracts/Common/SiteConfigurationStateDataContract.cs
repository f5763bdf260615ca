// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.SiteConfigurationStateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The states of a site configuration (no caller names one).</summary>
    [DataContract]
    public enum SiteConfigurationStateDataContract
    {
    }
}
