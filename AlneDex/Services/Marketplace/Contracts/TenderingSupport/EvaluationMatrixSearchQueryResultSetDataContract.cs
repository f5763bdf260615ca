// Stand-in for the product's own code: an evaluation matrix a search found.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class EvaluationMatrixSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
