// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A ride of a public operation on the wire, with the members part 004's rides models adapter reads and writes.</summary>
    [Serializable]
    [DataContract]
    public class GetRidesByPublicOperationCodeQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string RideName { get; set; }

        [DataMember]
        public string RideUniqueIdentifier { get; set; }

        [DataMember]
        public string CategoryCode { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }

        [DataMember]
        public bool? RequiresAuthorization { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string POName { get; set; }

        [DataMember]
        public string POOwner { get; set; }

        [DataMember]
        public string QuestionaireFileId { get; set; }

        [DataMember]
        public RideRequestStatusDataContract? RideRequestStatus { get; set; }
    }
}
