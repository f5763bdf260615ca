// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RideRequestsUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A ride request as sent to be updated (part 004's rides models adapter fills and reads it).</summary>
    [Serializable]
    [DataContract]
    public class RideRequestsUpdateDataContract : EntityDataContract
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

        [DataMember]
        public long? RideRideRequestsId { get; set; }
    }
}
