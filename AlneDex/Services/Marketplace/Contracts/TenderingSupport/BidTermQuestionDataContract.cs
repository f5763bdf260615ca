// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The bid term question on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BidTermQuestionDataContract
    {
    }
}
