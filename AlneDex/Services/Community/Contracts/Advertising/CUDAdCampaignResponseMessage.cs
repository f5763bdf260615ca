// Stand-in for the product's own code: the response message of the Community Advertising service's CUDAdCampaign, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAdCampaignResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdCampaignCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdCampaignUpdateDataContract> UpdatedEntities { get; set; }
    }
}
