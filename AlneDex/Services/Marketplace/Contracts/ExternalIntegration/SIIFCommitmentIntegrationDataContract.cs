// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The siif commitment integration on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SIIFCommitmentIntegrationDataContract
    {
    }
}
