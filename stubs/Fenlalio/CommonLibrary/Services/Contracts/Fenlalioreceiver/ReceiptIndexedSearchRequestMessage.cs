// Stand-in for the maker's framework: the request message Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchRequestMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the receipt indexed search operation.</summary>
    [MessageContract]
    public class ReceiptIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ReceiptIndexedSearchRequestMessage()
        {
        }

        public ReceiptIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ReceiptIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
