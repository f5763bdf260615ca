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
    }
}
