// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageRecipientDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The message recipient on the wire.</summary>
    [Serializable]
    [DataContract]
    public class MessageRecipientDataContract
    {
        [DataMember]
        public string ReceiverName { get; set; }

        [DataMember]
        public string Address { get; set; }

        // The recipient's message box and its friendly name (part 024's reply to clarifications names them).
        [DataMember]
        public string MessageBoxUniqueIdentifier { get; set; }

        [DataMember]
        public string Friendlyname { get; set; }
    }
}
