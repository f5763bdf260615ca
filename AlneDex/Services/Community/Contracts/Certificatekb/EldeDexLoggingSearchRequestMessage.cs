// Stand-in for the product's own code: the request message of the Community Certificatekb service's EldeDexLoggingSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EldeDexLoggingSearchRequestMessage : RequestMessageDataContract
    {
        public EldeDexLoggingSearchRequestMessage()
        {
        }

        public EldeDexLoggingSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EldeDexLoggingSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
