// Stand-in for the product's own code: the data contract ExternalIntegrationIdentifierCreateDataContract of the Community common service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ExternalIntegrationIdentifierCreateDataContract
    {
        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public string ExternalTransactionUniqueIdentifier { get; set; }

        [DataMember]
        public string ExternalUniqueIdentifier { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public bool? Integrated { get; set; }

        [DataMember]
        public DateTime? IntegrationDate { get; set; }

        [DataMember]
        public IntegrationStateEnumDataContract? IntegrationState { get; set; }

        [DataMember]
        public string IntegrationType { get; set; }

        [DataMember]
        public string InternalIdentifierType { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string InternalUniqueIdentifier { get; set; }

        [DataMember]
        public string MarketplaceName { get; set; }

        [DataMember]
        public string OperationType { get; set; }

        [DataMember]
        public string ParentExternalUniqueIdentifier { get; set; }
    }
}
