// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RideCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Rides to create, update and delete in one request.</summary>
    [Serializable]
    [DataContract]
    public class RideCUDListDataContract : CUDListDataContract<RideCreateDataContract, RideUpdateDataContract>
    {
    }
}
