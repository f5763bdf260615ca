// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationItemInputDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply evaluation item input on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyEvaluationItemInputDataContract
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string InputText { get; set; }

        [DataMember]
        public decimal? InputNumber { get; set; }

        [DataMember]
        public DateTime? InputDate { get; set; }

        [DataMember]
        public bool? InputBoolean { get; set; }

        [DataMember]
        public bool? GiveManualScore { get; set; }

        [DataMember]
        public decimal? AutoScore { get; set; }

        [DataMember]
        public decimal? GivenScore { get; set; }

        // A complex input: the child evaluation of the input.
        [DataMember]
        public ReplyEvaluationDataContract InputComplex { get; set; }

        [DataMember]
        public bool? ConsiderQuestionTotalValueOnly { get; set; }

        [DataMember]
        public string PimId { get; set; }
    }
}
