// Stand-in for the product's own code: the request message GetPortalByNameSearchRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the portals whose name matches a text (the skin edition's portal field).</summary>
    [MessageContract]
    public class GetPortalByNameSearchRequestMessage : RequestMessageDataContract
    {
        public GetPortalByNameSearchRequestMessage()
        {
        }

        public GetPortalByNameSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Name { get; set; }
    }
}
