// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RideRequestsDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ride requests on the wire: a company's request to take part in a ride (part 004's rides models adapter reads it).</summary>
    [Serializable]
    [DataContract]
    public class RideRequestsDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyVAT { get; set; }

        [DataMember]
        public RideRequestStatusDataContract? RideRequestStatus { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        // The ride the request is for.
        [DataMember]
        public long? RideRideRequestsId { get; set; }
    }
}
