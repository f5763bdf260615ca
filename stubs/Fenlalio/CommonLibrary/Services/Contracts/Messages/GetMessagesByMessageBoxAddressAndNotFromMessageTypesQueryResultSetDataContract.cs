// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get messages by message box address and not from message types query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Subject { get; set; }

        // Who sent the message, as shown.
        [DataMember]
        public string From { get; set; }

        [DataMember]
        public DateTime? MessageDate { get; set; }

        [DataMember]
        public MessageStateDataContract? MessageState { get; set; }

        // Whether the message answers another one.
        [DataMember]
        public bool? IsReply { get; set; }
    }
}
