// Stand-in for the product's own code: the request message ContractInvoiceGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract invoice of an id.</summary>
    [MessageContract]
    public class ContractInvoiceGetByIdRequestMessage : RequestMessageDataContract
    {
        public ContractInvoiceGetByIdRequestMessage()
        {
        }

        public ContractInvoiceGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
