// Stand-in for the product's own code: the search parameters of weighting models.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class WeightingModelSearchQueryParametersDataContract
    {
        // The words the model's name holds, a LIKE pattern of its name, and whether only main models (or only the others) are found.
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsMainModel { get; set; }

        [DataMember]
        public bool? IsTemplate { get; set; }

        [DataMember]
        public WeightingModelSearchOrderParamDataContract? OrderParam { get; set; }

        // The first and last row of the page asked for (from 1).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        // The weighting models of this evaluation system's template only.
        [DataMember]
        public string EvaluationSystemTemplateIdentifier { get; set; }
    }
}
