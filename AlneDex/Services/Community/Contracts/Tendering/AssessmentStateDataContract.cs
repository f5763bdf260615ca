// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.AssessmentStateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The assessment state data contract values.</summary>
    [DataContract]
    public enum AssessmentStateDataContract
    {
        /// <summary>
        /// No member sets a value, so the underlying integers follow declaration order: ACCEPTED is
        /// 0 and is the default of an unset field. Inserting or reordering members shifts every
        /// later number, while the wire uses member names.
        /// </summary>
        [EnumMember]
        ACCEPTED,
        [EnumMember]
        Assessed,
        [EnumMember]
        CriteriaDecisionPending,
        [EnumMember]
        DISQUALIFY,
        [EnumMember]
        Disqualified,
        [EnumMember]
        Evaluated,
        [EnumMember]
        Excluded,
        [EnumMember]
        ForEvaluation,
        [EnumMember]
        InEvaluation,
        [EnumMember]
        NONE,
        /// <summary>
        /// NOTASSESSED and NotAssessed are separate members with separate wire names, as are the
        /// upper- and mixed-case forms of qualified and rejected, so comparisons must match the
        /// exact member.
        /// </summary>
        [EnumMember]
        NOTASSESSED,
        [EnumMember]
        NotAssessed,
        [EnumMember]
        PartiallyQualified,
        [EnumMember]
        Pending,
        [EnumMember]
        QUALIFIED,
        [EnumMember]
        Qualified,
        [EnumMember]
        REJECTED,
        [EnumMember]
        REPLY,
        [EnumMember]
        Rejected,
        [EnumMember]
        WAITING,
        [EnumMember]
        Winning
    }
}
