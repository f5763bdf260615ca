/*
 * Declares data contract enums for business event states, buyer states, two e-mail content search
 * orders and e-mail event types. Only the alias members at the end of the indexed search order
 * enum set numbers explicitly. Every other member's number is its position counted from 0, and
 * only members marked EnumMember have a wire name.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    /// <summary>
    /// Awaiting is 0 and Finished is 1, then INITIAL through TRIGGERED are 2 to 5; a state that is
    /// never set reads as Awaiting.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum BusinessEventStateDataContract
    {
        [EnumMemberAttribute()]
        Awaiting,

        [EnumMemberAttribute()]
        Finished,
        [EnumMemberAttribute()] INITIAL,
        [EnumMemberAttribute()] NotPublished,
        [EnumMemberAttribute()] Published,
        [EnumMemberAttribute()] TRIGGERED,
    }

    /// <summary>
    /// Opened is 0 and so is the value of an unset buyer state; None is 43, so a default value
    /// never means None.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum BuyerStateDataContract
    {
        [EnumMemberAttribute()]
        Opened,

        [EnumMemberAttribute()]
        InAnalysis,

        [EnumMemberAttribute()]
        UnderNegotiation,

        [EnumMemberAttribute()]
        PreSelected,

        [EnumMemberAttribute()]
        ExcludedFromPreSelection,

        [EnumMemberAttribute()]
        PreAwarded,

        [EnumMemberAttribute()]
        Awarded,

        [EnumMemberAttribute()]
        Contracted,

        [EnumMemberAttribute()]
        Lost,

        [EnumMemberAttribute()]
        Withdrawn,

        [EnumMemberAttribute()]
        WaitingToBeOpen,

        [EnumMemberAttribute()]
        RequestCancelled,

        [EnumMemberAttribute()]
        AwardCancelled,

        [EnumMemberAttribute()]
        ContractCancelled,

        [EnumMemberAttribute()]
        Visualized,

        [EnumMemberAttribute()]
        AwardRefusedBySupplier,

        [EnumMemberAttribute()]
        AwardRefusedByBuyer,

        [EnumMemberAttribute()]
        NegotiationCancelled,

        [EnumMemberAttribute()]
        Expired,

        [EnumMemberAttribute()]
        Inactive,

        /// <summary>
        /// Canceled is 20; the Cancelled members above are separate members with their own numbers.
        /// </summary>
        [EnumMemberAttribute()]
        Canceled,
        /// <summary>
        /// From here on the names mix casing styles, and each one travels exactly as written;
        /// ACCEPTED is 21.
        /// </summary>
        [EnumMemberAttribute()] ACCEPTED,
        [EnumMemberAttribute()] Assigned,
        [EnumMemberAttribute()] BillTransferred,
        [EnumMemberAttribute()] Closed,
        [EnumMemberAttribute()] Completed,
        [EnumMemberAttribute()] ConfidentialParticipation,
        [EnumMemberAttribute()] DA_VERIFICATION_ACCEPTED,
        [EnumMemberAttribute()] DA_VERIFICATION_PENDING,
        [EnumMemberAttribute()] DA_VERIFICATION_REJECTED,
        [EnumMemberAttribute()] EvaluationApproved,
        [EnumMemberAttribute()] EvaluationNotApproved,
        [EnumMemberAttribute()] INVITED,
        [EnumMemberAttribute()] IncompleteParticipation,
        [EnumMemberAttribute()] InvitationAccepted,
        [EnumMemberAttribute()] InvitationDeclined,
        [EnumMemberAttribute()] LEASE_REQUEST_APPROVAL_REFUSED,
        [EnumMemberAttribute()] LEASE_REQUEST_APPROVED,
        [EnumMemberAttribute()] LEASE_REQUEST_EXPIRED,
        [EnumMemberAttribute()] LEFT,
        [EnumMemberAttribute()] LESSEE_PAYMENT_MADE,
        [EnumMemberAttribute()] LESSEE_PAYMENT_NOT_MADE,
        [EnumMemberAttribute()] New,
        [EnumMemberAttribute()] None,
        [EnumMemberAttribute()] NotStarted,
        [EnumMemberAttribute()] PENDING,
        [EnumMemberAttribute()] PRE_APPROVAL_REFUSED,
        [EnumMemberAttribute()] PRE_APPROVAL_REQUEST_EXPIRED,
        [EnumMemberAttribute()] PRE_APPROVED,
        [EnumMemberAttribute()] PaperParticipationNotAllowed,
        [EnumMemberAttribute()] ParticipationNotAccepted,
        [EnumMemberAttribute()] Progress,
        [EnumMemberAttribute()] QuotationReceived,
        /// <summary>
        /// REJECTED is 53 and differs from the later Rejected only in case; C# treats them as two
        /// members, but any name lookup that ignores case cannot tell them apart.
        /// </summary>
        [EnumMemberAttribute()] REJECTED,
        [EnumMemberAttribute()] RequestForInformation,
        [EnumMemberAttribute()] RequestForQuotation,
        [EnumMemberAttribute()] Terminated,
        [EnumMemberAttribute()] USER_SIGNED,
        [EnumMemberAttribute()] USER_VERIFICATION_ACCEPTED,
        [EnumMemberAttribute()] USER_VERIFICATION_PENDING,
        [EnumMemberAttribute()] USER_VERIFICATION_REJECTED,
        [EnumMemberAttribute()] USER_WAITING_INPUT,
        [EnumMemberAttribute()] WaitingApproval,
        /// <summary>
        /// AwardPending is 63, and the three members after it take 64, 65 and 66, so an insertion
        /// anywhere above moves those as well.
        /// </summary>
        [EnumMemberAttribute()] AwardPending,
        // A reply rejected by the buyer, as part 024's procedure reply management names it (its extra info translated; added at its end).
        [EnumMemberAttribute()] Rejected,
        // A reply confirmed outside the platform, as part 024's opportunity dossier work area names it (its extra info: the event's
        // parameters; added at its end).
        [EnumMemberAttribute()] ExternalConfirmation,
        // A reply not admitted, as part 024's procedure reply edit reads it (with its decision date; added at its end).
        [EnumMemberAttribute()] NotAdmitted,
    }

    /// <summary>
    /// The ten attributed members from NameASC to VersionDateDESC are 0 to 9, CommitedDateAscending
    /// through NoOrder are 10 to 28, and the aliases at the end reuse those numbers.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum EmailContentIndexedSearchOrderParamDataContract
    {
        [EnumMemberAttribute()]
        NameASC,

        [EnumMemberAttribute()]
        NameDESC,

        [EnumMemberAttribute()]
        Name_CZ_ASC,

        [EnumMemberAttribute()]
        Name_CZ_DESC,

        [EnumMemberAttribute()]
        DescriptionASC,

        [EnumMemberAttribute()]
        DescriptionDESC,

        [EnumMemberAttribute()]
        CreateDateASC,

        [EnumMemberAttribute()]
        CreateDateDESC,

        [EnumMemberAttribute()]
        VersionDateASC,

        [EnumMemberAttribute()]
        VersionDateDESC,
        [EnumMemberAttribute()] CommitedDateAscending,
        [EnumMemberAttribute()] CommitedDateDescending,
        [EnumMemberAttribute()] EventDateAsc,
        [EnumMemberAttribute()] EventDateDesc,
        [EnumMemberAttribute()] EventGuid,
        [EnumMemberAttribute()] EventType,
        [EnumMemberAttribute()] EventTypeValue,
        [EnumMemberAttribute()] Location,
        /// <summary>
        /// This member is 18 here but 12 in EmailContentSearchOrderParamDataContract; from 12
        /// upward the two enums disagree, so converting between them by number mixes up orders,
        /// while converting by name keeps them aligned.
        /// </summary>
        [EnumMemberAttribute()] NumberOfTimesAutoSentAscending,
        [EnumMemberAttribute()] NumberOfTimesAutoSentDescending,
        [EnumMemberAttribute()] NumberOfTimesSentAscending,
        [EnumMemberAttribute()] NumberOfTimesSentDescending,
        [EnumMemberAttribute()] NumberOfUsesAscending,
        [EnumMemberAttribute()] NumberOfUsesDescending,
        [EnumMemberAttribute()] SearchRelevanceAscending,
        [EnumMemberAttribute()] SearchRelevanceDescending,
        [EnumMemberAttribute()] Source,
        [EnumMemberAttribute()] Tracking,
        /// <summary>
        /// NoOrder is 28, the last member numbered by position.
        /// </summary>
        [EnumMemberAttribute()] NoOrder,
        /// <summary>
        /// The aliases have no EnumMember and take the number of a named member: CreationDateAsc is
        /// 6, like CreateDateASC. Comparing values cannot tell the two apart, and a switch using
        /// both as case labels does not compile.
        /// </summary>
        CreationDateAsc = CreateDateASC,
        CreationDateDesc = CreateDateDESC,
        OrderByDataContractDescriptionAsc = DescriptionASC,
        OrderByDataContractDescriptionDesc = DescriptionDESC,
        OrderByDataContractCreateDateAsc = CreateDateASC,
        OrderByDataContractCreateDateDesc = CreateDateDESC,
        OrderByDataContractVersionDateAsc = VersionDateASC,
        OrderByDataContractVersionDateDesc = VersionDateDESC,
        /// <summary>
        /// OrderByCreatedByAscending and OrderByCreatedByDescending hold 6 and 7, the same numbers
        /// as CreateDateASC and CreateDateDESC.
        /// </summary>
        OrderByCreatedByAscending = CreateDateASC,
        OrderByCreatedByDescending = CreateDateDESC,
        ContentDescriptionAsc = DescriptionASC,
        ContentDescriptionDesc = DescriptionDESC,
        /// <summary>
        /// CreateDateAsc differs from CreateDateASC only in case and holds the same number, 6.
        /// </summary>
        CreateDateAsc = CreateDateASC,
        CreateDateDesc = CreateDateDESC,
        VersionDateAsc = VersionDateASC,
        VersionDateDesc = VersionDateDESC,
        /// <summary>
        /// TransactionDateDesc is 7. A member added after it without an initializer would take 8
        /// and collide with VersionDateASC, so a new member needs either an explicit number or a
        /// place before the aliases.
        /// </summary>
        TransactionDateDesc = CreateDateDESC,
    }

    /// <summary>
    /// The first ten members match the indexed enum at 0 to 9. CommitedDateAscending through
    /// SearchRelevanceDescending are 10 to 19, and this enum has no aliases.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum EmailContentSearchOrderParamDataContract
    {
        [EnumMemberAttribute()]
        NameASC,

        [EnumMemberAttribute()]
        NameDESC,

        [EnumMemberAttribute()]
        Name_CZ_ASC,

        [EnumMemberAttribute()]
        Name_CZ_DESC,

        [EnumMemberAttribute()]
        DescriptionASC,

        [EnumMemberAttribute()]
        DescriptionDESC,

        [EnumMemberAttribute()]
        CreateDateASC,

        [EnumMemberAttribute()]
        CreateDateDESC,

        [EnumMemberAttribute()]
        VersionDateASC,

        [EnumMemberAttribute()]
        VersionDateDESC,
        [EnumMemberAttribute()] CommitedDateAscending,
        [EnumMemberAttribute()] CommitedDateDescending,
        [EnumMemberAttribute()] NumberOfTimesAutoSentAscending,
        [EnumMemberAttribute()] NumberOfTimesAutoSentDescending,
        [EnumMemberAttribute()] NumberOfTimesSentAscending,
        [EnumMemberAttribute()] NumberOfTimesSentDescending,
        [EnumMemberAttribute()] NumberOfUsesAscending,
        [EnumMemberAttribute()] NumberOfUsesDescending,
        [EnumMemberAttribute()] SearchRelevanceAscending,
        [EnumMemberAttribute()] SearchRelevanceDescending,
    }

    /// <summary>
    /// NewOppByInterest through RelatedWithContract are 0 to 8 and BuyerEvent through SellerEvent
    /// are 9 to 17; an event type that is never set reads as NewOppByInterest.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum EmailEventTypeDataContract
    {
        [EnumMemberAttribute()]
        NewOppByInterest,

        [EnumMemberAttribute()]
        NewOppByInvite,

        [EnumMemberAttribute()]
        RelatedWithProcedure,

        [EnumMemberAttribute()]
        Resume,

        [EnumMemberAttribute()]
        VortalComunications,

        [EnumMemberAttribute()]
        Directory,

        [EnumMemberAttribute()]
        User,

        [EnumMemberAttribute()]
        NewUpdatedAnnualPurchasingPlan,

        [EnumMemberAttribute()]
        RelatedWithContract,
        [EnumMemberAttribute()] BuyerEvent,
        [EnumMemberAttribute()] Company,
        [EnumMemberAttribute()] CompanyAuthenticatedUser,
        [EnumMemberAttribute()] Criteria,
        [EnumMemberAttribute()] CriteriaItem,
        [EnumMemberAttribute()] CustomOffice,
        [EnumMemberAttribute()] Event,
        [EnumMemberAttribute()] Product,
        [EnumMemberAttribute()] SellerEvent,
    }
}
