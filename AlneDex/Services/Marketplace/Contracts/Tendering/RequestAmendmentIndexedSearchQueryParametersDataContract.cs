// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The request amendment indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestAmendmentIndexedSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ProcedureRequestRef { get; set; }

        [DataMember]
        public string RequestTitle { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public RequestAmendmentStateDataContract? BaseState { get; set; }

        [DataMember]
        public RequestAmendmentIndexedSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
