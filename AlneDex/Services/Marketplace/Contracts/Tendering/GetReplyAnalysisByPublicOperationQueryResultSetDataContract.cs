// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A reply analysis (ride) of a public operation on the wire: what part 024's budget edit shows of it.</summary>
    [Serializable]
    [DataContract]
    public class GetReplyAnalysisByPublicOperationQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string RideUniqueIdentifier { get; set; }

        [DataMember]
        public string QuestionaireFileId { get; set; }

        [DataMember]
        public string RideName { get; set; }

        [DataMember]
        public string POName { get; set; }

        [DataMember]
        public string POOwner { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CategoryCode { get; set; }

        [DataMember]
        public DateTime? ReplyDeliveryDateTime { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract? RideRequestStatus { get; set; }
    }
}
