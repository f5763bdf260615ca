// Stand-in for the product's own code: the request message PortalSearchRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the portals that match the search parameters.</summary>
    [MessageContract]
    public class PortalSearchRequestMessage : RequestMessageDataContract
    {
        public PortalSearchRequestMessage()
        {
        }

        public PortalSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PortalSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
