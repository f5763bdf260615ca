// Stand-in for the product's own code: the request message of the Community Tsaproxy service's TSARuleIndexedSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class TSARuleIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public TSARuleIndexedSearchRequestMessage()
        {
        }

        public TSARuleIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TSARuleIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
