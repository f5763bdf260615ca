// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseAssessmentStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The opening phase assessment state data contract values.</summary>
    [DataContract]
    public enum OpeningPhaseAssessmentStateDataContract
    {
        [EnumMember]
        Active,
        [EnumMember]
        Assessed,
        [EnumMember]
        Finished,
        [EnumMember]
        InProgress,
        [EnumMember]
        None,
        [EnumMember]
        NotEvaluated,
        [EnumMember]
        NotStarted,
        [EnumMember]
        OPEN,
        [EnumMember]
        Ongoing,
        [EnumMember]
        OpenAssessmentFinished,
        [EnumMember]
        Opening,
        [EnumMember]
        OpeningFinishedAndAwarded,
        [EnumMember]
        Pending,
        [EnumMember]
        Valid,
        [EnumMember]
        Waiting,
        [EnumMember]
        Withdraw
    }
}
