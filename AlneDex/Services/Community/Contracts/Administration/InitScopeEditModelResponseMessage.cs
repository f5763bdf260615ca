// Stand-in for the product's own code: the response message InitScopeEditModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>The horizontal language that the ScopeEdit screen limits, the markets, portals and companies it offers, the ones chosen and its scope criteria.</summary>
    [MessageContract]
    public class InitScopeEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public HorizontalLanguageDataContract HorizontalLanguageToConfigure { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> AllMarkets { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> AllPortals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> AllCompanies { get; set; }

        [MessageBodyMember]
        public string SelectedMarket { get; set; }

        [MessageBodyMember]
        public string SelectedPortal { get; set; }

        [MessageBodyMember]
        public string SelectedCompany { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ScopeCriteriaDataContract> ScopeCriteriaResults { get; set; }
    }
}
