// Stand-in for the maker's framework: the request that asks the common service for the asynchronous request of an entity (part 024's plan edit).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the asynchronous request of an entity operation.</summary>
    [MessageContract]
    public class GetAsyncRequestByEntityIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetAsyncRequestByEntityIdentifierRequestMessage()
        {
        }

        public GetAsyncRequestByEntityIdentifierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long EntityIdentifier { get; set; }
    }
}
