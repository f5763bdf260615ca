// Stand-in for the product's own code: the request message of the Community Tsaproxy service's TSAProviderIndexedSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class TSAProviderIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public TSAProviderIndexedSearchRequestMessage()
        {
        }

        public TSAProviderIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TSAProviderIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
