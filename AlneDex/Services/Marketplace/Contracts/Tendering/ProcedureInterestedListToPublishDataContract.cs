// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInterestedListToPublishDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure interested list to publish on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureInterestedListToPublishDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? ListVersion { get; set; }

        [DataMember]
        public ListToPublishStateDataContract? State { get; set; }

        [DataMember]
        public bool? RealizedLottery { get; set; }

        [DataMember]
        public long? RequestId { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }
    }
}
