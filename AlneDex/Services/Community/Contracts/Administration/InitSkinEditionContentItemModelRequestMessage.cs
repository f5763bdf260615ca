// Stand-in for the product's own code: the request message InitSkinEditionContentItemModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the SkinEditionContentItem include (the skin's login HTML): the caller only.</summary>
    [MessageContract]
    public class InitSkinEditionContentItemModelRequestMessage : RequestMessageDataContract
    {
        public InitSkinEditionContentItemModelRequestMessage()
        {
        }

        public InitSkinEditionContentItemModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
