// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The wall order filters data contract values.</summary>
    [DataContract]
    public enum WallOrderFiltersDataContract
    {
        [EnumMember]
        AnnouncementStartDate,
        [EnumMember]
        CreateDate,
        [EnumMember]
        CreatedDate,
        [EnumMember]
        None,
        // The wall flow's orders of its events (part 024): oldest first, newest first.
        [EnumMember]
        creationDate,
        [EnumMember]
        reverseCreationDate
    }
}
