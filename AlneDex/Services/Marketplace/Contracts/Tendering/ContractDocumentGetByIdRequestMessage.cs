// Stand-in for the product's own contracts (no part ships them): the request for a contract document by its id (part 024's request contract documents refreshes its rows).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ContractDocumentGetByIdRequestMessage : RequestMessageDataContract
    {
        public ContractDocumentGetByIdRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public ContractDocumentGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
