// Stand-in for the product's own code: the request message CompanyTypeSearchRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the company types.</summary>
    [MessageContract]
    public class CompanyTypeSearchRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeSearchRequestMessage()
        {
        }

        public CompanyTypeSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyTypeSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
