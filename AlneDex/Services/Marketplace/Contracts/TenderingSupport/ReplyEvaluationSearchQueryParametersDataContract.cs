// Stand-in for the product's own code: the search parameters of the evaluations of an owner (a reply analysed by its unique identifier).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class ReplyEvaluationSearchQueryParametersDataContract
    {
        // The owner's code and kind (the reply analysis edit asks for its reply's, of kind "ReplyAnalysis").
        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string OwnerType { get; set; }
    }
}
