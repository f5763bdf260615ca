// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetPhaseDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A phase of an evaluation sheet item on the wire: its order, weight and comparative evaluations.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationSheetPhaseDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public int? Order { get; set; }

        [DataMember]
        public decimal? Weight { get; set; }

        [DataMember]
        public CustomListDataContract<ComparativeEvaluationSimpleDataDataContract> SimpleData { get; set; }
    }
}
