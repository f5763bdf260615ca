// Stand-in for the product's own code: the request message CompanyTypeProfileSearchRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the company type profiles.</summary>
    [MessageContract]
    public class CompanyTypeProfileSearchRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeProfileSearchRequestMessage()
        {
        }

        public CompanyTypeProfileSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyTypeProfileSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
