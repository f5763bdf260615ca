// Stand-in for the product's own code: the request message of the Community Advertising service's AdCampaignIndexedSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdCampaignIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public AdCampaignIndexedSearchRequestMessage()
        {
        }

        public AdCampaignIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdCampaignIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
