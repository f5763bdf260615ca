// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureInterestedListToPublishItemsQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get procedure interested list to publish items query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureInterestedListToPublishItemsQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? Order { get; set; }

        [DataMember]
        public DateTime? InterestInReplyingDate { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        [DataMember]
        public bool? ExcludedByBuyer { get; set; }
    }
}
