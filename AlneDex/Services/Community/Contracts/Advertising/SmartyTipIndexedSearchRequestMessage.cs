// Stand-in for the product's own code: the request message of the Community Advertising service's SmartyTipIndexedSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SmartyTipIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public SmartyTipIndexedSearchRequestMessage()
        {
        }

        public SmartyTipIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SmartyTipIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
