// Stand-in for the product's own code: the client of the Community help service.
namespace AlneDex.Services.Community.Contracts.Help
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IHelpService"/>; the endpoint comes from the configuration.</summary>
    public class HelpServiceClient : ServiceClientBase<IHelpService>, IHelpService
    {
        public HelpServiceClient()
        {
        }

        public InitHelpManagerQuickPreviewModelResponseMessage InitHelpManagerQuickPreviewModel(InitHelpManagerQuickPreviewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Help.InitHelpManagerQuickPreviewModel", request);
                return Channel.Service.InitHelpManagerQuickPreviewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Help.InitHelpManagerQuickPreviewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Help.InitHelpManagerQuickPreviewModel", request);
            }
        }
    }
}
