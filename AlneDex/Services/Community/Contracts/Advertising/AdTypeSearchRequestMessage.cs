// Stand-in for the product's own code: the request message of the Community Advertising service's AdTypeSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdTypeSearchRequestMessage : RequestMessageDataContract
    {
        public AdTypeSearchRequestMessage()
        {
        }

        public AdTypeSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdTypeSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
