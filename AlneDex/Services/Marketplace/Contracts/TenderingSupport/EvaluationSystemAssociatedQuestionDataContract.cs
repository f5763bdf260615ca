// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemAssociatedQuestionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation system associated question on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationSystemAssociatedQuestionDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? ConsiderQuestionTotalValueOnly { get; set; }

        [DataMember]
        public bool? AllowManualIntervention { get; set; }

        [DataMember]
        public bool? MandatoryManualIntervention { get; set; }
    }
}
