// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RideAuthorizationTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The ride authorization type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RideAuthorizationTypeDataContract
    {
    }
}
