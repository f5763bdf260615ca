// Stand-in for the maker's framework: the request message Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressRequestMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the get messages by message box address operation.</summary>
    [MessageContract]
    public class GetMessagesByMessageBoxAddressRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        public GetMessagesByMessageBoxAddressRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetMessagesByMessageBoxAddressRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetMessagesByMessageBoxAddressQueryParametersDataContract QueryParameters { get; set; }
    }
}
