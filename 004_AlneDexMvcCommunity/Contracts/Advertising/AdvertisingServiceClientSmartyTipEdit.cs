// Stand-in for the product's own code: the Advertising client's InitSmartyTipEditModel, which the smarty tip edit calls on the
// Advertising client (AlneDex/) and which names part 028's types that the client cannot see: it goes through the client of the
// operation's contract beside the part (AdvertisingSmartyTipEditServiceClient).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    public static class AdvertisingServiceClientSmartyTipEdit
    {
        public static InitSmartyTipEditModelResponseMessage InitSmartyTipEditModel(this AdvertisingServiceClient client, InitSmartyTipEditModelRequestMessage request)
        {
            using (var service = new AdvertisingSmartyTipEditServiceClient())
                return service.InitSmartyTipEditModel(request);
        }
    }
}
