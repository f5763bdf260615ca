// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDetailDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure bidders replies list to publish detail on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureBiddersRepliesListToPublishDetailDataContract
    {
        [DataMember]
        public ListToPublishStateDataContract? State { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }

        [DataMember]
        public string PublishedByUserCode { get; set; }
    }
}
