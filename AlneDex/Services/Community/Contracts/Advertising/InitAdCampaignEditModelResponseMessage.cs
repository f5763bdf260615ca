// Stand-in for the product's own code: the response message of the Community Advertising service's InitAdCampaignEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdCampaignEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdCampaignDataContract CurrentCampaign { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract> ActiveCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdCampaignTargetTypeDataContract> CampaignTargetTypes { get; set; }

        [MessageBodyMember]
        public AdCampaignTargetTypeDataContract? SelectedTargetType { get; set; }

        [MessageBodyMember]
        public string OwnerName { get; set; }
    }
}
