// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get awards by request unique identifier for workspace detail query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract
    {
        // The members part 024's buyer work area grids show.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public AwardStateDataContract? BaseState { get; set; }

        [DataMember]
        public decimal? AwardTotalPrice { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public DateTime? ApprovedDate { get; set; }

        [DataMember]
        public DateTime? ConfirmationDate { get; set; }
    }
}
