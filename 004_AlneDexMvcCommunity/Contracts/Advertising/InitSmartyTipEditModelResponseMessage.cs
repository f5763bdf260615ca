// Stand-in for the product's own code: the response message of the Community Advertising service's InitSmartyTipEditModel, which no
// part ships. It carries the resources as part 028's resource contracts (the lists the Resources adapter of part 027 takes), which
// the Advertising contract in AlneDex/ is built below: it stands here, beside the part, with the operation that answers it.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Resources;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitSmartyTipEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SmartyTipDataContract CurrentSmartyTip { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> ActiveCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ResourceDataContract> Resources { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> GridSearchMarketplaceConfiguration { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> AvailableMarketplaceConfiguration { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> MarketplaceConfigurations { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedResources { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedMarketplaceConfigurations { get; set; }
    }
}
