// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Office.PDocTargetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.Runtime.Serialization;

    /// <summary>The p doc target data contract values.</summary>
    [DataContract]
    public enum PDocTargetDataContract
    {
        /// <summary>
        /// Members have no explicit values, so each takes its position from zero, e.g.
        /// AdditionalReport is 0 and ProposalReport is 15; inserting a member shifts the numbers of
        /// those after it.
        /// </summary>
        [EnumMember]
        AdditionalReport,
        [EnumMember]
        Assessment,
        [EnumMember]
        AwardFinalReport,
        [EnumMember]
        ContractDocument,
        [EnumMember]
        EvaluationSystem,
        [EnumMember]
        EvaluationSystemReport,
        [EnumMember]
        FinalReport,
        [EnumMember]
        FinalReportAssessment,
        [EnumMember]
        FinalReportAward,
        [EnumMember]
        Opening,
        /// <summary>
        /// PreliminarReport and PreliminaryReport are separate members with separate names, so
        /// callers must use the exact one.
        /// </summary>
        [EnumMember]
        PreliminarReport,
        [EnumMember]
        PreliminaryAward,
        [EnumMember]
        PreliminaryReport,
        [EnumMember]
        PreliminaryReportDocTarget,
        [EnumMember]
        ProcedureAssessmentReport,
        [EnumMember]
        ProposalReport
    }
}
