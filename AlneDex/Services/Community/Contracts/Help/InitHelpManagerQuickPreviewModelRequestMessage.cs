// Stand-in for the product's own code: the request message InitHelpManagerQuickPreviewModelRequestMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the HelpManagerQuickPreview screen with the caller's context.</summary>
    [MessageContract]
    public class InitHelpManagerQuickPreviewModelRequestMessage : RequestMessageDataContract
    {
        public InitHelpManagerQuickPreviewModelRequestMessage()
        {
        }

        public InitHelpManagerQuickPreviewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
