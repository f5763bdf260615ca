// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>A contract's invoice (its numbers, dates, values, attachments, states and spreadsheets) on the wire (the fields the models adapter reads).</summary>
    [Serializable]
    [DataContract]
    public class ContractInvoiceDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is a plain long, not nullable, so an invoice sent without it deserializes with Id 0,
        /// which cannot be told apart from a real id of zero.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// The wire name is ContractUniqueIdentifer exactly as spelled here. Renaming the property
        /// renames the data member, and a peer that still sends the old name would leave this one
        /// null.
        /// </summary>
        [DataMember]
        public string ContractUniqueIdentifer { get; set; }

        /// <summary>
        /// IsBuyerSide is a non-nullable bool, so when it is missing it reads as false rather than
        /// as unknown.
        /// </summary>
        [DataMember]
        public bool IsBuyerSide { get; set; }

        [DataMember]
        public int? PaymentId { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public string AuthorizationCode { get; set; }

        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Money amounts are nullable decimals, which keep the scale sent and avoid binary
        /// rounding, so 1500.50 stays 1500.50. Null means the amount was not given, not that it was
        /// zero.
        /// </summary>
        [DataMember]
        public decimal? NetValue { get; set; }

        [DataMember]
        public decimal? TotalValue { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public DateTime? OriginalDeliveryDate { get; set; }

        [DataMember]
        public string CaseNumber { get; set; }

        [DataMember]
        public decimal? PaymentPlanValue { get; set; }

        [DataMember]
        public decimal? ExpectedTotalValue { get; set; }

        [DataMember]
        public DateTime? ExpectedInvoiceIssueDate { get; set; }

        /// <summary>
        /// Each side has a list of documents and a separate list of ids, and nothing in this type
        /// keeps the two lists the same length or in the same order.
        /// </summary>
        [DataMember]
        public CustomListDataContract<DocumentDataContract> SupplierAttachments { get; set; }

        [DataMember]
        public CustomListDataContract<long> InvoiceSupplierAttachmentsIds { get; set; }

        [DataMember]
        public DateTime? OriginalReceptionDate { get; set; }

        [DataMember]
        public DateTime? PaymentEstimatedDate { get; set; }

        [DataMember]
        public decimal? AmortizationPercentage { get; set; }

        [DataMember]
        public decimal? AmortizationValue { get; set; }

        [DataMember]
        public decimal? ValueToPay { get; set; }

        [DataMember]
        public CustomListDataContract<DocumentDataContract> BuyerAttachments { get; set; }

        [DataMember]
        public CustomListDataContract<long> InvoiceBuyerAttachmentsIds { get; set; }

        /// <summary>
        /// BaseState, ApprovalState and IsIBCValid are nullable enums sent by member name, so a
        /// peer whose enum has a different set of values fails to read the invoice.
        /// </summary>
        [DataMember]
        public InvoiceStateDataContract? BaseState { get; set; }

        [DataMember]
        public InvoiceApprovalStateDataContract? ApprovalState { get; set; }

        [DataMember]
        public string ApprovalUser { get; set; }

        [DataMember]
        public DateTime? ApprovalDate { get; set; }

        [DataMember]
        public string RejectReason { get; set; }

        [DataMember]
        public string CancelReason { get; set; }

        [DataMember]
        public bool? IsPaid { get; set; }

        [DataMember]
        public DateTime? RealPaymentDate { get; set; }

        [DataMember]
        public string AssociatedExecutionPlanItemName { get; set; }

        [DataMember]
        public string AssociatedBudgetItemCode { get; set; }

        [DataMember]
        public long? AssociatedBudgetItemId { get; set; }

        [DataMember]
        public bool? OriginatedOnProcurementContract { get; set; }

        [DataMember]
        public bool? ObligedInvoiceElectronically { get; set; }

        [DataMember]
        public string CUFECode { get; set; }

        [DataMember]
        public bool? CUFEValidatedBySupplier { get; set; }

        /// <summary>
        /// Spreadsheets is a single list object, so null and an empty list are different values on
        /// the wire.
        /// </summary>
        [DataMember]
        public SpreadsheetCUDListDataContract Spreadsheets { get; set; }

        [DataMember]
        public IBCValidationStateDataContract? IsIBCValid { get; set; }

        /// <summary>
        /// ContractCurrencyCode is plain text, and the decimal amounts carry no currency of their
        /// own.
        /// </summary>
        [DataMember]
        public string ContractCurrencyCode { get; set; }
    }
}
