// Stand-in for the maker's framework: the request message Fenlalio.CommonLibrary.Services.Contracts.Messages.SendMessageRequestMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the send message operation: the message and who sends it.</summary>
    [MessageContract]
    public class SendMessageRequestMessage : RequestMessageDataContract
    {
        public SendMessageRequestMessage()
        {
        }

        public SendMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public MessageDataContract Message { get; set; }

        [MessageBodyMember]
        public string SentByCompanyCode { get; set; }

        [MessageBodyMember]
        public string SentByUserCode { get; set; }

        // Whether the message is forwarded to the marketplace.
        [MessageBodyMember]
        public bool MarketplaceForwarding { get; set; }

        [MessageBodyMember]
        public string CatalogName { get; set; }

        [MessageBodyMember]
        public string ProviderName { get; set; }
    }
}
