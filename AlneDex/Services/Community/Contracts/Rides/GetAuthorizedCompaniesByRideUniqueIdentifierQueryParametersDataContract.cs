// Stand-in for the product's own contracts (no part ships them): the criteria of the search of the companies authorized on a ride
// (the members part 004's rides models adapter maps).
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string RideUniqueIdentifier { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract? OrderParam { get; set; }
    }
}
