// Stand-in for the product's own code: the request message UpdateCompanyTypeRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>Updates a company type, with the countries selected for it.</summary>
    [MessageContract]
    public class UpdateCompanyTypeRequestMessage : RequestMessageDataContract
    {
        public UpdateCompanyTypeRequestMessage()
        {
        }

        public UpdateCompanyTypeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyTypeDataContract CompanyType { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> SelectedCountries { get; set; }
    }
}
