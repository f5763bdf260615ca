// Stand-in for the product's own code: the response message InitOpportunitiesWidgetConfigurationModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the opportunities widget configuration: the widget, and the markets, companies and procedure
    /// profiles it may filter by, with those it selects.</summary>
    [MessageContract]
    public class InitOpportunitiesWidgetConfigurationModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public OpportunitiesWidgetConfigDataContract OpportunityWidgetConfig { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> MarketplaceList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedMarketplace { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> CompanyList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedCompany { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PPCatalogDataContract> ProceduresProfilesList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedProcedureProfiles { get; set; }
    }
}
