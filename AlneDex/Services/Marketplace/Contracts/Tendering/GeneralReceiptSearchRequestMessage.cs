// Stand-in for the product's own code: the request message GeneralReceiptSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GeneralReceiptSearchRequestMessage : RequestMessageDataContract
    {
        public GeneralReceiptSearchRequestMessage()
        {
        }

        /// <summary>A search of the receipts with the caller's context.</summary>
        public GeneralReceiptSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GeneralReceiptSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
