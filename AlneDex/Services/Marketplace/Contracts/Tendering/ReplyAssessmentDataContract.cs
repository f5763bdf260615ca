// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAssessmentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply assessment on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyAssessmentDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string ProcedureAssessmentUniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyAnalysisAssessmentState { get; set; }

        [DataMember]
        public ReplyAssessmentStateDataContract? BaseState { get; set; }

        [DataMember]
        public string NonCompliances { get; set; }
    }
}
