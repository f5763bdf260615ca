// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A external integration message to create: its fields.</summary>
    [Serializable]
    [DataContract]
    public class ExternalIntegrationMessageCreateDataContract : ExternalIntegrationMessageDataContract
    {
    }
}
