// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation config on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationConfigDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public EvaluationConfigDefinitionTypeDataContract? DefinitionType { get; set; }
    }
}
