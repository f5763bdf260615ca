// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The external integration identifier on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ExternalIntegrationIdentifierDataContract : EntityDataContract
    {
        /// <summary>
        /// DataContract has no Namespace here, so the wire namespace is derived from the CLR
        /// namespace and each property name is its element name; renaming either changes what
        /// clients must send.
        /// </summary>
        [DataMember]
        public string InternalUniqueIdentifier { get; set; }

        [DataMember]
        public string InternalIdentifierType { get; set; }

        [DataMember]
        public string MarketplaceName { get; set; }

        [DataMember]
        public string ExternalUniqueIdentifier { get; set; }

        [DataMember]
        public string ParentExternalUniqueIdentifier { get; set; }

        [DataMember]
        public string IntegrationType { get; set; }

        [DataMember]
        public string OperationType { get; set; }

        [DataMember]
        public string Details { get; set; }

        /// <summary>
        /// Null here means the flag was not sent, which is distinct from false.
        /// </summary>
        [DataMember]
        public bool? Integrated { get; set; }

        [DataMember]
        public string ExternalTransactionUniqueIdentifier { get; set; }

        [DataMember]
        public DateTime? IntegrationDate { get; set; }

        /// <summary>
        /// Nullable, so a message may leave the state out and it reads as null.
        /// </summary>
        [DataMember]
        public IntegrationStateEnumDataContract? IntegrationState { get; set; }

        /// <summary>
        /// Id is a non-nullable long, unlike the create and update contracts, so an absent element
        /// leaves it 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }
    }
}
