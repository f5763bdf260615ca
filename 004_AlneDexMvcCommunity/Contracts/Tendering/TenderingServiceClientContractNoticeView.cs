// Stand-in for the product's own code: the Tendering client's InitContractNoticeViewModel, which the contract notice view calls on
// the Tendering client (AlneDex/) and which names part 028's types that the client cannot see: it goes through the client of the
// operation's contract beside the part (TenderingContractNoticeViewServiceClient).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static class TenderingServiceClientContractNoticeView
    {
        public static InitContractNoticeViewModelResponseMessage InitContractNoticeViewModel(this TenderingServiceClient client, InitContractNoticeViewModelRequestMessage request)
        {
            using (var service = new TenderingContractNoticeViewServiceClient())
                return service.InitContractNoticeViewModel(request);
        }
    }
}
