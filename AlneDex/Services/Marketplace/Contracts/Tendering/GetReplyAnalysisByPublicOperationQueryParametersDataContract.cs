// Stand-in for the product's own contracts (no part ships them): the criteria of the reply analyses (rides) of a public operation
// (part 024's budget edit), with the members it sets.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetReplyAnalysisByPublicOperationQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string PublicOperationCode { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public GetReplyAnalysisByPublicOperationOrderParamDataContract? OrderParam { get; set; }
    }
}
