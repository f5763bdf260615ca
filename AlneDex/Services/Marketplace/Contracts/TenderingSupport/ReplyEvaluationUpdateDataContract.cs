// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationUpdateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A reply evaluation to update, as the CUD operation takes it (part 024's comparative evaluation edit saves its manual ranking so).</summary>
    [Serializable]
    [DataContract]
    public class ReplyEvaluationUpdateDataContract
    {
        [DataMember]
        public ReplyEvaluationDataContract Entity { get; set; }
    }
}
