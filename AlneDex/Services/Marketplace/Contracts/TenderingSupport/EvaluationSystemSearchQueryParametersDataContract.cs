// Stand-in for the product's own code: the search parameters of evaluation systems.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class EvaluationSystemSearchQueryParametersDataContract
    {
        // The words the system's name holds (a LIKE pattern).
        [DataMember]
        public string AllWords2Search { get; set; }

        // True to find the systems kept as templates.
        [DataMember]
        public bool? IsTemplate { get; set; }

        // The first and last row of the page asked for (from 1).
        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }
    }
}
