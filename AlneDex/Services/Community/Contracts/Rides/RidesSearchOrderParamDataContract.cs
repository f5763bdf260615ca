// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Rides.RidesSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the rides search (the members its callers name).</summary>
    [DataContract]
    public enum RidesSearchOrderParamDataContract
    {
        [EnumMember] Default,
        [EnumMember] NameAsc,
        [EnumMember] NameDesc,
        [EnumMember] LastModificationDate,
        [EnumMember] DateOfMostRecentActionAsc,
        [EnumMember] OrderByMost_Updated
    }
}
