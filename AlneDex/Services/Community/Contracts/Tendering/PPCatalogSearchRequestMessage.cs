// Stand-in for the product's own code: the request message of the Community Tendering service's PPCatalogSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PPCatalogSearchRequestMessage : RequestMessageDataContract
    {
        public PPCatalogSearchRequestMessage()
        {
        }

        public PPCatalogSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PPCatalogSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
