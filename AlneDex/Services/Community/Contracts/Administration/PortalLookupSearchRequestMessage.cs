// Stand-in for the product's own code: the request message PortalLookupSearchRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the portals whose name matches the text typed (a LIKE pattern).</summary>
    [MessageContract]
    public class PortalLookupSearchRequestMessage : RequestMessageDataContract
    {
        public PortalLookupSearchRequestMessage()
        {
        }

        public PortalLookupSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string AutocompleteText { get; set; }
    }
}
