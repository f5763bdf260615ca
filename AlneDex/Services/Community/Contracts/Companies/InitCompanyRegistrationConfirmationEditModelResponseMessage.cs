// Stand-in for the product's own code: the response message InitCompanyRegistrationConfirmationEditModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the CompanyRegistrationConfirmationEdit screen: the registration confirmation, the countries to choose from and the ones selected, the company scopes and want-to-do options.</summary>
    [MessageContract]
    public class InitCompanyRegistrationConfirmationEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyRegistrationConfirmationUpdateDataContract CompRegConf { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> CountryList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedCountries { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeScopeDataContract> Scopes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeWantToDODataContract> WantToDOType { get; set; }
    }
}
