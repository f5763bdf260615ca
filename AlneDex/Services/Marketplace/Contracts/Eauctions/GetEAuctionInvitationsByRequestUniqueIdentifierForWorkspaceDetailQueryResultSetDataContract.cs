// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get e auction invitations by request unique identifier for workspace detail query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract
    {
        // The auction: its reference, its market and its identifier there, its dates, its state and that state's label.
        [DataMember]
        public string Reference { get; set; }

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
        public int? EAuctionState { get; set; }

        [DataMember]
        public string StateLabel { get; set; }
    }
}
