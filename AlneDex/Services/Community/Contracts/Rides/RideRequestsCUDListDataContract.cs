// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RideRequestsCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A ride's requests to create, update and delete in one request.</summary>
    [Serializable]
    [DataContract]
    public class RideRequestsCUDListDataContract : CUDListDataContract<RideRequestsCreateDataContract, RideRequestsUpdateDataContract>
    {
    }
}
