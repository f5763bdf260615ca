// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.DurationTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The duration type on the wire (as part 029's client of the service declares it).</summary>
    [DataContract]
    public enum DurationTypeDataContract : int
    {
        [EnumMember] Days = 0,
        [EnumMember] Weeks = 1,
        [EnumMember] Months = 2,
    }
}
