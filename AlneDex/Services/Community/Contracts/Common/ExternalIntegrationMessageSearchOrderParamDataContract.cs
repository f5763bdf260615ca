// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the external integration message search (no caller names one).</summary>
    [DataContract]
    public enum ExternalIntegrationMessageSearchOrderParamDataContract
    {
    }
}
