// Stand-in for the maker's framework: the response message GetAsyncRequestByUniqueIdentifierResponseMessage of the framework's common service, which part 024's procedure edit calls.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The asynchronous request (null when none).</summary>
    [MessageContract]
    public class GetAsyncRequestByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AsyncRequestDataContract QueryResult { get; set; }
    }
}
