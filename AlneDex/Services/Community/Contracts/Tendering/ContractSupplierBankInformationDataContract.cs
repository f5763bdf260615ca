// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractSupplierBankInformationDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract supplier's bank information on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ContractSupplierBankInformationCreateDataContract))]
    [KnownType(typeof(ContractSupplierBankInformationUpdateDataContract))]
    public class ContractSupplierBankInformationDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string BankName { get; set; }

        [DataMember]
        public int? AccountType { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? ContractDetailContractSupplierBankInformationId { get; set; }
    }
}
