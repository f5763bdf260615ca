// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public operation rides search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PublicOperationRidesSearchQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// Id, PublishDate and RequiresAuthorization are non-nullable, so a missing value arrives
        /// as 0, the minimum DateTime, or false rather than null.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public DateTime PublishDate { get; set; }

        [DataMember]
        public bool RequiresAuthorization { get; set; }

        /// <summary>
        /// The member name is spelled as it stands; renaming it changes the wire contract.
        /// </summary>
        [DataMember]
        public string QuestionaireFileId { get; set; }

        [DataMember]
        public string CategoryCode { get; set; }

        /// <summary>
        /// POName and POOwner are plain strings next to RideOwner and CompanyCode; no link between
        /// them is enforced here.
        /// </summary>
        [DataMember]
        public string POName { get; set; }

        [DataMember]
        public string POOwner { get; set; }

        [DataMember]
        public string RideOwner { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        /// <summary>
        /// Despite its name, this member is typed as a nullable ride request status, not a base
        /// state.
        /// </summary>
        [DataMember]
        public RideRequestStatusDataContract? ActivationState { get; set; }
    }
}
