// Stand-in for the maker's framework: the response message Fenlalio.CommonLibrary.Services.Contracts.Messages.SendMessageResponseMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the send message operation.</summary>
    [MessageContract]
    public class SendMessageResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public DateTime? MessageSentDate { get; set; }

        [MessageBodyMember]
        public bool SentSuccessfully { get; set; }

        // How many of the recipients were valid addresses.
        [MessageBodyMember]
        public int NumberValidRecipients { get; set; }
    }
}
