using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    /// <summary>
    /// Member names travel on the wire, so existing names must stay unchanged.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum BusinessEventStateDataContract
    {
        [EnumMemberAttribute()]
        Awaiting,

        [EnumMemberAttribute()]
        Finished,
    }

    /// <summary>
    /// Buyer-side process states. Only the names are serialized, so adding a member can fail on
    /// older clients that don't know it.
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

        [EnumMemberAttribute()]
        Canceled,
    }

    /// <summary>
    /// Sort keys for indexed e-mail content search. Each field has ascending and descending forms,
    /// and _CZ_ marks a separate name ordering.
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
    }

    /// <summary>
    /// Same members as the indexed sort enum, but a separate type, so a change to one must be made
    /// in the other too.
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
    }

    /// <summary>
    /// Kinds of event that trigger e-mail notifications.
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
    }
}
