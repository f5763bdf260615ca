// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RideDropDownDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A ride as a drop-down lists it: its id, name and unique identifier.</summary>
    [Serializable]
    [DataContract]
    public class RideDropDownDataContract : EntityDataContract
    {
        [DataMember] public long Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string UniqueIdentifier { get; set; }
    }
}
