// Stand-in for the product's own code: the data contract PublicOperationUpdateDataContract of the Community Operations service, which no part ships (the members the models adapter names: a public operation as changed).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Serialized both by the binary serializer and by the data contract serializer under this
    /// explicit namespace, so both ends must use the same namespace string or the members will not
    /// match on the wire.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public class PublicOperationUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// The responsible company, owner company and location each travel twice, once as a code or
        /// unique identifier and once as a nullable numeric id further down. Nothing in this class
        /// keeps the two forms in step.
        /// </summary>
        [DataMember]
        public string ResponsibleCompanyCode { get; set; }

        [DataMember]
        public string ResponsibleUserCode { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        [DataMember]
        public string LocationUniqueIdentifier { get; set; }

        /// <summary>
        /// Nullable, so a missing count arrives as null rather than zero.
        /// </summary>
        [DataMember]
        public int? NumOfAssociatedRides { get; set; }

        [DataMember]
        public long? LocationId { get; set; }

        [DataMember]
        public string LocationDescription { get; set; }

        [DataMember]
        public long? OwnerCompanyId { get; set; }

        [DataMember]
        public string OwnerCompanyName { get; set; }

        [DataMember]
        public long? ResponsibleCompanyId { get; set; }

        [DataMember]
        public long? ResponsibleUserId { get; set; }

        /// <summary>
        /// Unlike the other ids, this is a plain long, so an unset Id arrives as 0, not null.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Not nullable here, so an absent state deserializes as the type's default value.
        /// </summary>
        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
