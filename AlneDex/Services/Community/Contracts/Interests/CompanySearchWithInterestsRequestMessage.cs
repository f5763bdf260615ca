// Stand-in for the product's own code: the request message CompanySearchWithInterestsRequestMessage of the Community Interests service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the companies (with their interests) by the query parameters given.</summary>
    [MessageContract]
    public class CompanySearchWithInterestsRequestMessage : RequestMessageDataContract
    {
        public CompanySearchWithInterestsRequestMessage()
        {
        }

        public CompanySearchWithInterestsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanySearchWithInterestsQueryParametersDataContract QueryParameters { get; set; }
    }
}
