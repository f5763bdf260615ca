// Stand-in for the product's own code: the request message OpportunitiesWidgetIndexedSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The opportunities widgets search.</summary>
    [MessageContract]
    public class OpportunitiesWidgetIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public OpportunitiesWidgetIndexedSearchRequestMessage()
        {
        }

        public OpportunitiesWidgetIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public OpportunitiesWidgetIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
