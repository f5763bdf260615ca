// Stand-in for the product's own code: the search parameters of evaluation matrices.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class EvaluationMatrixSearchQueryParametersDataContract
    {
        // The words the matrix's name holds and a LIKE pattern of its name.
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsTemplate { get; set; }

        [DataMember]
        public EvaluationMatrixSearchOrderParamDataContract? OrderParam { get; set; }

        // The first and last row of the page asked for (from 1).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
