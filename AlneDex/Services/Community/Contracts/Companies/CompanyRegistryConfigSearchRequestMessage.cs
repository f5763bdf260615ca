// Stand-in for the product's own code: the request message CompanyRegistryConfigSearchRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the company registry configurations.</summary>
    [MessageContract]
    public class CompanyRegistryConfigSearchRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistryConfigSearchRequestMessage()
        {
        }

        public CompanyRegistryConfigSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyRegistryConfigSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
