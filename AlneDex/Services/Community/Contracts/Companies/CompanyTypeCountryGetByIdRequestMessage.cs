// Stand-in for the product's own code: the request message CompanyTypeCountryGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyTypeCountry by its id.</summary>
    [MessageContract]
    public class CompanyTypeCountryGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeCountryGetByIdRequestMessage()
        {
        }

        public CompanyTypeCountryGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
