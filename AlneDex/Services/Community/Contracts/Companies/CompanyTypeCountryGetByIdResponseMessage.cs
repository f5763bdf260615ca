// Stand-in for the product's own code: the response message CompanyTypeCountryGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyTypeCountry read.</summary>
    [MessageContract]
    public class CompanyTypeCountryGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyTypeCountryDataContract QueryResult { get; set; }
    }
}
