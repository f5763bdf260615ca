// Stand-in for the product's own contracts (no part ships them): the data contract ContractNoticeViewAmortizationPlanDataContract, the fields of the ContractNoticeViewAmortizationPlan
// model (as its generated model holds them) that its get by id answers.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class ContractNoticeViewAmortizationPlanDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? PaymentId { get; set; }

        [DataMember]
        public decimal? PaymentPlanValue { get; set; }

        [DataMember]
        public decimal? AmortizationValue { get; set; }

        [DataMember]
        public decimal? ExpectedTotalValue { get; set; }

        [DataMember]
        public DateTime? ExpectedInvoiceIssueDate { get; set; }

        [DataMember]
        public long? ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId { get; set; }
    }
}
