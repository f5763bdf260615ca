// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.InvitationTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The invitation type on the wire (as part 029's client of the service declares it).</summary>
    [DataContract]
    public enum InvitationTypeDataContract : int
    {
        [EnumMember] Manual = 0,
        [EnumMember] Informative = 1,
        [EnumMember] Commercial = 2,
    }
}
