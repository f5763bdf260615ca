// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RidesRequestSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A row of the ride requests search: the requesting company and its request's status.</summary>
    [Serializable]
    [DataContract]
    public class RidesRequestSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember] public string CompanyCode { get; set; }
        [DataMember] public string CompanyName { get; set; }
        [DataMember] public string CompanyVAT { get; set; }
        [DataMember] public RideRequestStatusDataContract? RideRequestStatus { get; set; }
    }
}
