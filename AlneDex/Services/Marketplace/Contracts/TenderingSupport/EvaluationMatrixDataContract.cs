// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation matrix on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationMatrixDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        // The evaluation system the matrix belongs to.
        [DataMember]
        public long? EvaluationSystemId { get; set; }
    }
}
