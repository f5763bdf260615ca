// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetBiddersByPPIQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A company among the bidders of a procedure request on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetBiddersByPPIQueryResultSetDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
    }
}
