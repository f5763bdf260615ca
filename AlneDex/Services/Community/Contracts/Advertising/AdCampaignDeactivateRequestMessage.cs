// Stand-in for the product's own code: the request message AdCampaignDeactivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the ad campaigns of the ids.</summary>
    [MessageContract]
    public class AdCampaignDeactivateRequestMessage : RequestMessageDataContract
    {
        public AdCampaignDeactivateRequestMessage()
        {
        }

        public AdCampaignDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdCampaignsToDeactivate { get; set; }
    }
}
