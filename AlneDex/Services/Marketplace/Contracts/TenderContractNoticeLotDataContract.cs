// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderContractNoticeLotDataContract.
namespace AlneDex.Services.Marketplace.Contracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The tender contract notice lot on the wire.</summary>
    [Serializable]
    [DataContract]
    public class TenderContractNoticeLotDataContract
    {
    }
}
