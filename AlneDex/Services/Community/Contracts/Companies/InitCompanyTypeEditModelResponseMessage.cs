// Stand-in for the product's own code: the response message InitCompanyTypeEditModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the CompanyTypeEdit screen: the company type, the markets, portals, company type profiles, want-to-do options and scopes to choose from, the countries and the ones selected, and whether the type fills its allowed countries.</summary>
    [MessageContract]
    public class InitCompanyTypeEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyTypeDataContract CompanyType { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketDataContract> Markets { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalDataContract> Portals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract> CompanyTypeProfiles { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedCountries { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> CountryRefDataList { get; set; }

        [MessageBodyMember]
        public bool? FillAllowedCountries { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeWantToDODataContract> WantToDos { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeScopeDataContract> Scopes { get; set; }
    }
}
