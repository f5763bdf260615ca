// Stand-in for the maker's framework: the request of a reference data search.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReferenceDataSearchRequestMessage : RequestMessageDataContract
    {
        public ReferenceDataSearchRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public ReferenceDataSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ReferenceDataSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
