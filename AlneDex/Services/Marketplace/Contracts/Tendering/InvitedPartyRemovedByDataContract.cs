// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.InvitedPartyRemovedByDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The invited party removed by data contract values.</summary>
    [DataContract]
    public enum InvitedPartyRemovedByDataContract
    {
        [EnumMember]
        Buyer
    }
}
