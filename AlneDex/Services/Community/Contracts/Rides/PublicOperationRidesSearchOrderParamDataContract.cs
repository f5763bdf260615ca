// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the public operation rides search (the value part 024's public operations rides management names).</summary>
    [DataContract]
    public enum PublicOperationRidesSearchOrderParamDataContract
    {
        [EnumMember]
        DateOfMostRecentActionAsc
    }
}
