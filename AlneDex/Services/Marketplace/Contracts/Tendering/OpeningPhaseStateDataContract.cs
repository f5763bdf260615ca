// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract
// (the values the code names).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The opening phase state data contract values.</summary>
    [DataContract]
    public enum OpeningPhaseStateDataContract
    {
        [EnumMember]
        Active,
        [EnumMember]
        Cancelled,
        [EnumMember]
        Closed,
        [EnumMember]
        Completed,
        [EnumMember]
        Configuration,
        [EnumMember]
        FINISHED,
        [EnumMember]
        Finished,
        [EnumMember]
        HIDING,
        [EnumMember]
        InAssessment,
        [EnumMember]
        Notified,
        [EnumMember]
        Ongoing,
        [EnumMember]
        OpOfferAcceptedByProvider,
        [EnumMember]
        Open,
        [EnumMember]
        Opened,
        [EnumMember]
        OpeningAndAssessmentStarted,
        [EnumMember]
        OpeningPhaseOpened,
        [EnumMember]
        PUBLISHED,
        [EnumMember]
        Pending,
        [EnumMember]
        PostCold,
        [EnumMember]
        Published,
        [EnumMember]
        SecondOpeningDone,
        [EnumMember]
        Unconfirmed
    }
}
