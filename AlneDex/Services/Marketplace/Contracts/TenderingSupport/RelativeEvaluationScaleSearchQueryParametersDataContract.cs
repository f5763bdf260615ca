// Stand-in for the product's own code: the search parameters of relative evaluation scales.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class RelativeEvaluationScaleSearchQueryParametersDataContract
    {
        // The words the scale's name holds (a LIKE pattern).
        [DataMember]
        public string AllWords2Search { get; set; }

        // The scale's name and description (LIKE patterns).
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        // How the scale's values are entered.
        [DataMember]
        public ScaleInputTypeDataContract? InputType { get; set; }

        // The order of the results.
        [DataMember]
        public RelativeEvaluationScaleSearchOrderParamDataContract? OrderParam { get; set; }

        // True to find the scales kept as templates.
        [DataMember]
        public bool? IsTemplate { get; set; }

        // The first and last row of the page asked for (from 1).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
