// Stand-in for the product's own code: the request message of the Community Tsaproxy service's TSAEventSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class TSAEventSearchRequestMessage : RequestMessageDataContract
    {
        public TSAEventSearchRequestMessage()
        {
        }

        public TSAEventSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TSAEventSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
