// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A external integration message to update: its fields.</summary>
    [Serializable]
    [DataContract]
    public class ExternalIntegrationMessageUpdateDataContract : ExternalIntegrationMessageDataContract
    {
    }
}
