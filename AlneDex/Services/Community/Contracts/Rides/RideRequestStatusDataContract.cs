// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The ride request status on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RideRequestStatusDataContract
    {
    }
}
