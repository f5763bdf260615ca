// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A message exchanged with an external system on the wire: the internal and external identifiers it links, the kind of
    /// integration and operation, and its details.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ExternalIntegrationMessageCreateDataContract))]
    [KnownType(typeof(ExternalIntegrationMessageUpdateDataContract))]
    public class ExternalIntegrationMessageDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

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

        [DataMember]
        public string ExternalTransactionUniqueIdentifier { get; set; }
    }
}
