// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.InvitationScopeTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The invitation scope type data contract values.</summary>
    [DataContract]
    public enum InvitationScopeTypeDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        Category,
        [EnumMember]
        DirectSelfOnly,
        [EnumMember]
        OPEN,
        [EnumMember]
        Open,
        [EnumMember]
        OpenAndDirectSelfOnly,
        [EnumMember]
        OpenAndRestricted,
        [EnumMember]
        Private,
        [EnumMember]
        PublicNotice,
        [EnumMember]
        Restricted,
        [EnumMember]
        SupplierMatchAll,
        [EnumMember]
        SupplierMatchCategories,
        [EnumMember]
        SupplierMatchGeographicArea
    }
}
