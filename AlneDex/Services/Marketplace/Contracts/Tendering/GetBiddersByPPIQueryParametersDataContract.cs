// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetBiddersByPPIQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The search of the bidders of a procedure request on the wire: its procedure profile instance and request (and the company asking).</summary>
    [Serializable]
    [DataContract]
    public class GetBiddersByPPIQueryParametersDataContract
    {
        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }
    }
}
