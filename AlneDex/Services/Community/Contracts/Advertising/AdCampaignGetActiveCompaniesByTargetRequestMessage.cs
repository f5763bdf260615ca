// Stand-in for the product's own code: the request message of the Community Advertising service's AdCampaignGetActiveCompaniesByTarget, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdCampaignGetActiveCompaniesByTargetRequestMessage : RequestMessageDataContract
    {
        public AdCampaignGetActiveCompaniesByTargetRequestMessage()
        {
        }

        public AdCampaignGetActiveCompaniesByTargetRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract QueryParameters { get; set; }
    }
}
