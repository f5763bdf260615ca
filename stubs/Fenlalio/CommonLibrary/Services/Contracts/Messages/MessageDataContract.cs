// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The message on the wire.</summary>
    [Serializable]
    [DataContract]
    public class MessageDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string BuyerPPI { get; set; }

        [DataMember]
        public string ObjectReference { get; set; }

        [DataMember]
        public string SenderUserCode { get; set; }

        [DataMember]
        public System.Collections.Generic.List<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> Attachments { get; set; }

        [DataMember]
        public System.Collections.Generic.List<MessageRecipientDataContract> Recipients { get; set; }

        // Whether the message is sent (a sent message is no longer edited).
        [DataMember]
        public bool? IsSent { get; set; }

        [DataMember]
        public MessageTypeDataContract? MessageType { get; set; }

        // The procedure the message is about.
        [DataMember]
        public string ProcedureUniqueIdentifier { get; set; }
    }
}
