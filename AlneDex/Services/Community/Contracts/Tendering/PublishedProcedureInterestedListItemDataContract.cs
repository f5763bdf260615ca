// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A supplier of a published procedure's interested list on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PublishedProcedureInterestedListItemDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? Order { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public bool? ConfirmedInterestInReplying { get; set; }

        [DataMember]
        public bool? ExcludedByBuyer { get; set; }

        [DataMember]
        public DateTime? InterestInReplyingDate { get; set; }

        [DataMember]
        public long? PublishedProcedureInterestedListItemsId { get; set; }
    }
}
