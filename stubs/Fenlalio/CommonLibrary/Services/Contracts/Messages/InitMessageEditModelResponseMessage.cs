// Stand-in for the maker's framework: the response message Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageEditModelResponseMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the init message edit model operation.</summary>
    [MessageContract]
    public class InitMessageEditModelResponseMessage : ResponseMessageDataContract
    {
        // The message asked for (none when no message has the id).
        [MessageBodyMember]
        public MessageDataContract Message { get; set; }
    }
}
