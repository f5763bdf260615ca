// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The app state data contract values.</summary>
    [DataContract]
    public enum AppStateDataContract
    {
        // The first state of a plan, a draft (the default: part 024's plan edit shows what a plan being drafted shows, its items'
        // edit links, for a plan in the default state or in STATE0, the name its generated pieces give the first state).
        [EnumMember]
        DRAFT,
        [EnumMember]
        ACTIVE,
        [EnumMember]
        ARCHIVED,
        [EnumMember]
        Active,
        [EnumMember]
        Alive,
        [EnumMember]
        Approved,
        [EnumMember]
        CANCELED,
        [EnumMember]
        Developed,
        [EnumMember]
        EXPIRED,
        [EnumMember]
        Edit,
        [EnumMember]
        InProgress,
        [EnumMember]
        PA_ANNUAL_CONTRACTS,
        [EnumMember]
        Prepared,
        [EnumMember]
        Published,
        [EnumMember]
        Rejected,
        [EnumMember]
        RunningPurchasingPlan,
        [EnumMember]
        UnderApproval,
        Draft = DRAFT,
        STATE0 = DRAFT
    }
}
