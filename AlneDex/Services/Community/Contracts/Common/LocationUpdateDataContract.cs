// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.LocationUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A location to update (CUDLocation): the location's fields.</summary>
    [Serializable]
    [DataContract]
    public class LocationUpdateDataContract : LocationDataContract
    {
    }
}
