// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.WallDetailsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The wall details on the wire.</summary>
    [Serializable]
    [DataContract]
    public class WallDetailsDataContract
    {
        // The procedure's reference, title, request type, business operation, legal framework and state, and its buyer company's
        // code and name (part 024's wall flow shows them).
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string RequestType { get; set; }

        [DataMember]
        public string BusinessOperation { get; set; }

        [DataMember]
        public string LegalFramework { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string BuyerCompanyCode { get; set; }

        [DataMember]
        public string BuyerCompanyName { get; set; }
    }
}
