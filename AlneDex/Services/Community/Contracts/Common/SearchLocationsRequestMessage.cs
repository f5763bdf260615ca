// Stand-in for the product's own code: the request message SearchLocationsRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SearchLocationsRequestMessage : RequestMessageDataContract
    {
        public SearchLocationsRequestMessage()
        {
        }

        public SearchLocationsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SearchLocationsQueryParametersDataContract QueryParameters { get; set; }
    }
}
