// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The published procedure interested list on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PublishedProcedureInterestedListDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? ListVersion { get; set; }

        [DataMember]
        public string PublishedByUserCode { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }

        [DataMember]
        public bool? RealizedLottery { get; set; }

        [DataMember]
        public long? ContractNoticePublishedInterestedListId { get; set; }
    }
}
