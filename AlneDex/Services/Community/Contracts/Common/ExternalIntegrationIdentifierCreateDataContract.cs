// Stand-in for the product's own code: the data contract ExternalIntegrationIdentifierCreateDataContract of the Community Common service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// This class derives straight from EntityDataContract, not from
    /// ExternalIntegrationIdentifierDataContract, and sets an explicit Namespace, so its wire
    /// namespace stays fixed if the CLR namespace changes. DataMember without Order writes base
    /// members first, then these alphabetically.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ExternalIntegrationIdentifierCreateDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is nullable, so a message that omits it deserializes with null rather than 0.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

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
        /// Integrated is three-state: null means the flag was not sent, which is distinct from
        /// false.
        /// </summary>
        [DataMember]
        public bool? Integrated { get; set; }

        [DataMember]
        public string ExternalTransactionUniqueIdentifier { get; set; }

        /// <summary>
        /// The data contract serializer keeps DateTime Kind, so a UTC value round-trips with its Z
        /// suffix while an Unspecified one carries no offset.
        /// </summary>
        [DataMember]
        public DateTime? IntegrationDate { get; set; }

        [DataMember]
        public IntegrationStateEnumDataContract? IntegrationState { get; set; }
    }
}
