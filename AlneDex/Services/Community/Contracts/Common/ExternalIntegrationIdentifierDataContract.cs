// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The external integration identifier on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ExternalIntegrationIdentifierDataContract
    {
    }
}
