// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RideUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A ride as sent to be updated (part 004's rides models adapter fills and reads it), its requests as a list of changes.</summary>
    [Serializable]
    [DataContract]
    public class RideUpdateDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is the only non-nullable scalar, so an update that omits it deserializes with 0. The
        /// members repeat RideCreateDataContract one for one, so a shared change has to be made
        /// there and in RideDataContract as well.
        /// </summary>
        [DataMember] public long Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string ReplyUniqueIdentifier { get; set; }
        [DataMember] public string PublicOperationCode { get; set; }
        [DataMember] public string PublicOperationName { get; set; }
        [DataMember] public string SupplierOwnerCode { get; set; }
        [DataMember] public string SupplierUserCode { get; set; }
        [DataMember] public string QuestionairePdfFileId { get; set; }
        /// <summary>
        /// RideRequests lets one update message carry creates, updates and deletes of the ride's
        /// requests along with the ride's own changes.
        /// </summary>
        [DataMember] public RideRequestsCUDListDataContract RideRequests { get; set; }
        /// <summary>
        /// The nullable flag and enums let a sender leave RequiresAuthorization,
        /// RideAuthorizationType and BaseState as null. A non-nullable member would instead take
        /// false, Automatic or Draft, each the zero default of its type.
        /// </summary>
        [DataMember] public bool? RequiresAuthorization { get; set; }
        [DataMember] public DateTime? PublishDate { get; set; }
        [DataMember] public RideAuthorizationTypeDataContract? RideAuthorizationType { get; set; }
        [DataMember] public RideStateDataContract? BaseState { get; set; }
        [DataMember] public long? PublicOperationId { get; set; }
        [DataMember] public long? FenlalioPackageId { get; set; }
        [DataMember] public string MainClassificationCALVALIOCode { get; set; }
        [DataMember] public string MainClassificationCALVALIOVersion { get; set; }
        [DataMember] public string MainClassificationCALVALIONorm { get; set; }
        [DataMember] public string MainClassificationCALVALIODefaultCategoryCode { get; set; }
        /// <summary>
        /// UniqueIdentifier is a plain string next to the numeric Id, so the two identifiers travel
        /// independently and nothing in this type ties one to the other.
        /// </summary>
        [DataMember] public string UniqueIdentifier { get; set; }
    }
}
