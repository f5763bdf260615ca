// Stand-in for the maker's framework: the request message Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageEditModelRequestMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the init message edit model operation.</summary>
    [MessageContract]
    public class InitMessageEditModelRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        public InitMessageEditModelRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public InitMessageEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>A request with the given context (the service side rebuilds it so).</summary>
        public InitMessageEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        // The message edited (by its id, or by its unique identifier).
        [MessageBodyMember]
        public long? MessageId { get; set; }

        [MessageBodyMember]
        public string MessageUniqueIdentifier { get; set; }
    }
}
