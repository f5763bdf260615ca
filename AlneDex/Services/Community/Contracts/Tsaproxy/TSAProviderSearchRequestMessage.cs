// Stand-in for the product's own code: the request message of the Community Tsaproxy service's TSAProviderSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class TSAProviderSearchRequestMessage : RequestMessageDataContract
    {
        public TSAProviderSearchRequestMessage()
        {
        }

        public TSAProviderSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TSAProviderSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
