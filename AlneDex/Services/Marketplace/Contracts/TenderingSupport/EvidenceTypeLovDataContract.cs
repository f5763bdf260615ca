// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvidenceTypeLovDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evidence type lov on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvidenceTypeLovDataContract
    {
    }
}
