// Stand-in for the maker's framework: the request message GetAsyncRequestByUniqueIdentifierRequestMessage of the framework's common service, which part 024's procedure edit calls.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for an asynchronous request by its unique identifier.</summary>
    [MessageContract]
    public class GetAsyncRequestByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetAsyncRequestByUniqueIdentifierRequestMessage()
        {
        }

        public GetAsyncRequestByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string AsyncRequestUniqueIdentifier { get; set; }
    }
}
