// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ResponsibleForPaymentAuthorizationDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The person responsible for authorizing a payment on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ResponsibleForPaymentAuthorizationCreateDataContract))]
    [KnownType(typeof(ResponsibleForPaymentAuthorizationUpdateDataContract))]
    public class ResponsibleForPaymentAuthorizationDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string TypeOfDocument { get; set; }

        [DataMember]
        public string DocumentNumber { get; set; }

        [DataMember]
        public bool? WasNotified { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? ContractDetailResponsiblesForPaymentAuthorizationId { get; set; }
    }
}
