// Stand-in for the product's own code: the request message CUDCompanyTypeCountryRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyTypeCountry entities.</summary>
    [MessageContract]
    public class CUDCompanyTypeCountryRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyTypeCountryRequestMessage()
        {
        }

        public CUDCompanyTypeCountryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeCountryCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeCountryUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
