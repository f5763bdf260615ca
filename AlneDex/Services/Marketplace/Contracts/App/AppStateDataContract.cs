// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The app state data contract values.</summary>
    [DataContract]
    public enum AppStateDataContract
    {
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
        DRAFT,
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
        STATE0,
        [EnumMember]
        UnderApproval,
        Draft = DRAFT
    }
}
