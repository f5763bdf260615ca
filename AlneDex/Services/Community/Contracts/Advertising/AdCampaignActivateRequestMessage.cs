// Stand-in for the product's own code: the request message AdCampaignActivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the ad campaigns of the ids.</summary>
    [MessageContract]
    public class AdCampaignActivateRequestMessage : RequestMessageDataContract
    {
        public AdCampaignActivateRequestMessage()
        {
        }

        public AdCampaignActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdCampaignsToActivate { get; set; }
    }
}
