// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageBoxDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The message box on the wire.</summary>
    [Serializable]
    [DataContract]
    public class MessageBoxDataContract
    {
        // The type of the messages the box holds unless told otherwise.
        [DataMember]
        public MessageTypeDataContract? DefaultMessageType { get; set; }
    }
}
