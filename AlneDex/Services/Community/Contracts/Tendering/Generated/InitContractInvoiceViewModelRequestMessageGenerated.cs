// Stand-in for the product's own code: the generated part of the request message InitContractInvoiceViewModelRequestMessage
// (its fields, which the contract invoice view fills through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract invoice view: the invoice of the id given, seen from a contract notice or not, with its spreadsheets or not.</summary>
    [MessageContract]
    public class InitContractInvoiceViewModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitContractInvoiceViewModelRequestMessageGenerated()
        {
        }

        public InitContractInvoiceViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public bool? IsFromContractNotice { get; set; }

        [MessageBodyMember]
        public bool? ShowSpreadsheets { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
