// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get e auction requests by request unique identifier for workspace detail query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract
    {
        // The members part 024's buyer dossier workspace grids show (its e-auctions block).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Market { get; set; }

        [DataMember]
        public string ExternalId { get; set; }

        [DataMember]
        public DateTime? EAuctionCreatedDate { get; set; }

        [DataMember]
        public DateTime? EAuctionStartDate { get; set; }

        [DataMember]
        public DateTime? EAuctionEndDate { get; set; }

        [DataMember]
        public int? BaseState { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public int? EAuctionState { get; set; }

        [DataMember]
        public string EAuctionStateLabel { get; set; }

        [DataMember]
        public string Reference { get; set; }
    }
}
