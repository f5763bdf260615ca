// Stand-in for the product's own code: the request message InitPortalLookupModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the PortalLookup dialog.</summary>
    [MessageContract]
    public class InitPortalLookupModelRequestMessage : RequestMessageDataContract
    {
        public InitPortalLookupModelRequestMessage()
        {
        }

        public InitPortalLookupModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
