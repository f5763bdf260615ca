// Stand-in for the maker's framework: the request of a search of an owner's documents (a company's documents).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SearchDocumentsRequestMessage : RequestMessageDataContract
    {
        public SearchDocumentsRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public SearchDocumentsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SearchDocumentsQueryParametersDataContract QueryParameters { get; set; }
    }
}
