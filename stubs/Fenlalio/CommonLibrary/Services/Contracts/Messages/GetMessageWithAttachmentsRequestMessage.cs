// Stand-in for the maker's framework: the request message Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageWithAttachmentsRequestMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of a message with its attachments, by the message's id.</summary>
    [MessageContract]
    public class GetMessageWithAttachmentsRequestMessage : RequestMessageDataContract
    {
        public GetMessageWithAttachmentsRequestMessage()
        {
        }

        public GetMessageWithAttachmentsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The message's id.
        [MessageBodyMember]
        public long Message { get; set; }
    }
}
