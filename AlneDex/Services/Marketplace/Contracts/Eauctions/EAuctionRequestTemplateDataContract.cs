// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTemplateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The e auction request template on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EAuctionRequestTemplateDataContract
    {
        // The members the auctions widget's rows show.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Market { get; set; }

        [DataMember]
        public string ExternalId { get; set; }

        [DataMember]
        public DateTime? EAuctionCreatedDate { get; set; }

        [DataMember]
        public DateTime? EAuctionPublishedDate { get; set; }

        [DataMember]
        public DateTime? EAuctionStartDate { get; set; }

        [DataMember]
        public DateTime? EAuctionEndDate { get; set; }

        [DataMember]
        public string EAuctionTypeLabel { get; set; }

        [DataMember]
        public string EAuctionVersionLabel { get; set; }

        [DataMember]
        public int? EAuctionRequestState { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public int? EAuctionState { get; set; }

        [DataMember]
        public string EAuctionStateLabel { get; set; }
    }
}
