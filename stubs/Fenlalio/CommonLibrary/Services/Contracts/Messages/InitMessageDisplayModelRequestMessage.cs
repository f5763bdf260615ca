// Stand-in for the maker's framework: the request message Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageDisplayModelRequestMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the init message display model operation.</summary>
    [MessageContract]
    public class InitMessageDisplayModelRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        public InitMessageDisplayModelRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public InitMessageDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The message to show and the contract notice it was opened from.
        [MessageBodyMember]
        public long? MessageId { get; set; }

        [MessageBodyMember]
        public string ContractNoticeUniqueIdentifier { get; set; }

        // Whether the message is asked for on the buyer's side of the procedure (else the supplier's).
        [MessageBodyMember]
        public bool IsBuyerSide { get; set; }

        /// <summary>A request with the given context (the service side rebuilds it so).</summary>
        public InitMessageDisplayModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
