// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get messages by message box address query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetMessagesByMessageBoxAddressQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Subject { get; set; }

        // The company and user that sent the message.
        [DataMember]
        public string SenderCompanyCode { get; set; }

        [DataMember]
        public string SenderUserCode { get; set; }

        [DataMember]
        public DateTime? MessageDate { get; set; }

        [DataMember]
        public MessageStateDataContract? MessageState { get; set; }

        // Whether the message answers another one.
        [DataMember]
        public bool? IsReply { get; set; }

        [DataMember]
        public MessageTypeDataContract? MessageType { get; set; }

        // The object the message is about (an award's unique identifier) and the document it refers to.
        [DataMember]
        public string ObjectReference { get; set; }

        [DataMember]
        public string DocumentRefID { get; set; }

        // The name of the sender.
        [DataMember]
        public string From { get; set; }

        // The id of the message box that holds the message.
        [DataMember]
        public long? MessageBoxMessages { get; set; }
    }
}
