// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The wall filters data contract values.</summary>
    [DataContract]
    public enum WallFiltersDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        AnnouncementsOpenedInOrganization,
        [EnumMember]
        None,
        [EnumMember]
        Normal,
        [EnumMember]
        Pending,
        [EnumMember]
        Timeline,
        // The wall flow's filters of its events (part 024): all, the user's own, the other companies', the user's company's.
        [EnumMember]
        all,
        [EnumMember]
        mineOnly,
        [EnumMember]
        others,
        [EnumMember]
        mineUser
    }
}
