// Stand-in for the product's own code: the response message of the Community Advertising service's InitAdCampaignDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdCampaignDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdCampaignDataContract CurrentCampaign { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyGetActiveCompaniesQueryResultSetDataContract> ActiveCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdCampaignTargetTypeDataContract> CampaignTargetTypes { get; set; }
    }
}
