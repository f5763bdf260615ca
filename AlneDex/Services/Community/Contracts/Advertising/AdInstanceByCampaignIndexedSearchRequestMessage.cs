// Stand-in for the product's own code: the request message of the Community Advertising service's AdInstanceByCampaignIndexedSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdInstanceByCampaignIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public AdInstanceByCampaignIndexedSearchRequestMessage()
        {
        }

        public AdInstanceByCampaignIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdInstanceByCampaignIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
