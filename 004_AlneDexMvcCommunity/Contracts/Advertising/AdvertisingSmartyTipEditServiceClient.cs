// Stand-in for the product's own code: the client of <see cref="IAdvertisingSmartyTipEditService"/>, the Community Advertising
// service's smarty tip edit init; the endpoint comes from the configuration.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using Fenlalio.CommonLibrary.SOA;

    public class AdvertisingSmartyTipEditServiceClient : ServiceClientBase<IAdvertisingSmartyTipEditService>, IAdvertisingSmartyTipEditService
    {
        public AdvertisingSmartyTipEditServiceClient()
        {
        }

        public InitSmartyTipEditModelResponseMessage InitSmartyTipEditModel(InitSmartyTipEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitSmartyTipEditModel", request);
                return Channel.Service.InitSmartyTipEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitSmartyTipEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitSmartyTipEditModel", request);
            }
        }
    }
}
