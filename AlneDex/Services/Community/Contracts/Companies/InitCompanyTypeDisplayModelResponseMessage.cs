// Stand-in for the product's own code: the response message InitCompanyTypeDisplayModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the CompanyTypeDisplay screen: the company type with its want-to-do options, scopes, markets, portals and countries.</summary>
    [MessageContract]
    public class InitCompanyTypeDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyTypeDataContract CompanyTypeToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeWantToDODataContract> WantToDOsToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeScopeDataContract> ScopesToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketDataContract> MarketsToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalDataContract> PortalsToDisplay { get; set; }

        [MessageBodyMember]
        public bool? AllowedCountries { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeCountryDataContract> CompanyTypeCountries { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> CountriesToDisplay { get; set; }
    }
}
