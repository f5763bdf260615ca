// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.InvitationScopeTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>Who a contract notice invites (part 004's related notices screen opens an OPEN one to every visitor, part 024's a PublicNotice one).</summary>
    [DataContract]
    public enum InvitationScopeTypeDataContract
    {
        [EnumMember]
        OPEN,
        [EnumMember]
        PublicNotice,
        // Part 024's contract notice management: a notice open to all, or restricted to those invited.
        [EnumMember]
        All,
        [EnumMember]
        Restricted,
        // Part 024's contract notice view: a notice only those invited see.
        [EnumMember]
        Private
    }
}
