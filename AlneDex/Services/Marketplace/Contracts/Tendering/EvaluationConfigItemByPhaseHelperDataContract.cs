// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemByPhaseHelperDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation config item by phase helper on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationConfigItemByPhaseHelperDataContract
    {
        // The phase's items of the evaluation configuration.
        [DataMember]
        public EvaluationConfigItemByPhaseItemHelperCUDListDataContract Items { get; set; }
    }
}
