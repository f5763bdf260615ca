// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure bidders replies list on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureBiddersRepliesListDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? ListVersion { get; set; }

        [DataMember]
        public long? ContractNoticeBiddersRepliesListId { get; set; }
    }
}
