// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.LocationCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A location to create (CUDLocation): the location's fields.</summary>
    [Serializable]
    [DataContract]
    public class LocationCreateDataContract : LocationDataContract
    {
    }
}
