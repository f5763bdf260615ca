// Stand-in for the product's own code: a criterion of an evaluation system.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class EvaluationCriteriaDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Descriptor { get; set; }
    }
}
