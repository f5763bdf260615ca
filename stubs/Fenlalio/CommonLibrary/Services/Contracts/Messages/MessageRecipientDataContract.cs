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
    }
}
