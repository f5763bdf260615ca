// Stand-in for the product's own code: the generated part of the response message InitContractInvoiceViewModelResponseMessage
// (its fields, which the contract invoice view reads through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract invoice the view shows, its approval states and the flags that shape the view.</summary>
    [MessageContract]
    public class InitContractInvoiceViewModelResponseMessageGenerated : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractInvoiceDataContract CurrentInvoice { get; set; }

        [MessageBodyMember]
        public bool? RegistrationNeeded { get; set; }

        [MessageBodyMember]
        public bool? AdvancePayments { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<InvoiceApprovalStateDataContract> ApprovalStates { get; set; }

        [MessageBodyMember]
        public string ApprovalInformation { get; set; }

        [MessageBodyMember]
        public bool? IsBuyerSide { get; set; }

        [MessageBodyMember]
        public bool? InvoicesManagededByBuyer { get; set; }

        [MessageBodyMember]
        public bool? IsAssociatedToOtherContract { get; set; }

        [MessageBodyMember]
        public short? DecimalPlaces { get; set; }

        [MessageBodyMember]
        public bool? IsPaymentPlan { get; set; }

        [MessageBodyMember]
        public bool? IsFromContractNotice { get; set; }

        [MessageBodyMember]
        public bool? CUFEState { get; set; }

        [MessageBodyMember]
        public bool? ShowSpreadsheets { get; set; }
    }
}
