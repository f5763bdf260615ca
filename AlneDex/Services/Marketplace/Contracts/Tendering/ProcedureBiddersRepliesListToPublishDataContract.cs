// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure bidders replies list to publish on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureBiddersRepliesListToPublishDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? ListVersion { get; set; }

        [DataMember]
        public ProcedureBiddersRepliesListToPublishDetailDataContract BiddersListDetail { get; set; }

        [DataMember]
        public ProcedureBiddersRepliesListToPublishDetailDataContract RepliesListDetail { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureBiddersRepliesListToPublishItemDataContract> BiddersRepliesList { get; set; }
    }
}
