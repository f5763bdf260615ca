// Stand-in for the product's own code: the response message CUDCompanyTypeCountryResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyTypeCountry entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyTypeCountryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeCountryDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeCountryDataContract> UpdatedEntities { get; set; }
    }
}
