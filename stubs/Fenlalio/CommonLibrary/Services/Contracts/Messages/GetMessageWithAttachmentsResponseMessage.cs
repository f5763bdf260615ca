// Stand-in for the maker's framework: the response message Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageWithAttachmentsResponseMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>A message and its attached documents (none when the message is not found).</summary>
    [MessageContract]
    public class GetMessageWithAttachmentsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public MessageDataContract Message { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> MessageAttachments { get; set; }
    }
}
