// Stand-in for the product's own code: the request message InitContractInvoiceViewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract invoice view: the invoice of the id given. (its fields in the generated part).</summary>
    [MessageContract]
    public class InitContractInvoiceViewModelRequestMessage : InitContractInvoiceViewModelRequestMessageGenerated
    {
        public InitContractInvoiceViewModelRequestMessage()
        {
        }

        public InitContractInvoiceViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
