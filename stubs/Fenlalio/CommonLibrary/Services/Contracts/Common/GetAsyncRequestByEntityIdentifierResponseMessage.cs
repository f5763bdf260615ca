// Stand-in for the maker's framework: the common service's answer with the asynchronous request of an entity (part 024's plan edit).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the asynchronous request of an entity operation.</summary>
    [MessageContract]
    public class GetAsyncRequestByEntityIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AsyncRequestDataContract QueryResult { get; set; }
    }
}
