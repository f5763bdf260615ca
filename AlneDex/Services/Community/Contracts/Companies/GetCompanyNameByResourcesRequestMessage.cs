// Stand-in for the product's own code: the request message GetCompanyNameByResourcesRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the companies linked to a resource by name.</summary>
    [MessageContract]
    public class GetCompanyNameByResourcesRequestMessage : RequestMessageDataContract
    {
        public GetCompanyNameByResourcesRequestMessage()
        {
        }

        public GetCompanyNameByResourcesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetCompanyNameByResourcesQueryParametersDataContract QueryParameters { get; set; }
    }
}
