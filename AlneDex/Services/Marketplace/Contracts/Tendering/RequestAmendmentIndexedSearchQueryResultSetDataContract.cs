// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The request amendment indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestAmendmentIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ProcedureRequestRef { get; set; }

        [DataMember]
        public string RequestTitle { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public RequestAmendmentStateDataContract? BaseState { get; set; }
    }
}
