// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Rides.RideAuthorizationTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    /// <summary>The ride authorization type data contract values.</summary>
    [DataContract]
    public enum RideAuthorizationTypeDataContract
    {
        [EnumMember]
        Automatic,
        [EnumMember]
        Restricted
    }
}
