// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Rides.RideStateDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    /// <summary>The states of a ride (the members its callers name).</summary>
    [DataContract]
    public enum RideStateDataContract
    {
        [EnumMember]
        Draft
    }
}
