// Stand-in for the product's own code: the request message InitPPCatalogsSearchViewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the procedure profile catalogs search dialog for the caller.</summary>
    [MessageContract]
    public class InitPPCatalogsSearchViewModelRequestMessage : RequestMessageDataContract
    {
        public InitPPCatalogsSearchViewModelRequestMessage()
        {
        }

        public InitPPCatalogsSearchViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
