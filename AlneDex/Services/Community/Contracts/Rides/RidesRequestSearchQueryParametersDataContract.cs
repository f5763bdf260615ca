// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RidesRequestSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ride requests search query parameters on the wire (part 004's rides models adapter reads them).</summary>
    [Serializable]
    [DataContract]
    public class RidesRequestSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember] public long RideId { get; set; }
        [DataMember] public long? StartIdx { get; set; }
        [DataMember] public long? EndIdx { get; set; }
        [DataMember] public RidesRequestSearchOrderParamDataContract? OrderParam { get; set; }
        [DataMember] public string AllWords2Search { get; set; }
    }
}
