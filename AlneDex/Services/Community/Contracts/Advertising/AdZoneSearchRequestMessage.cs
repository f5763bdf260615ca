// Stand-in for the product's own code: the request message of the Community Advertising service's AdZoneSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdZoneSearchRequestMessage : RequestMessageDataContract
    {
        public AdZoneSearchRequestMessage()
        {
        }

        public AdZoneSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdZoneSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
