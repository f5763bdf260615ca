// Stand-in for the product's own code: the request message of the Community Administration service's MarketSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MarketSearchRequestMessage : RequestMessageDataContract
    {
        public MarketSearchRequestMessage()
        {
        }

        public MarketSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public MarketSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
