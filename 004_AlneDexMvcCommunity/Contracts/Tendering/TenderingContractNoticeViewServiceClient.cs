// Stand-in for the product's own code: the client of <see cref="ITenderingContractNoticeViewService"/>, the Community Tendering
// service's contract notice view init; the endpoint comes from the configuration.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;

    public class TenderingContractNoticeViewServiceClient : ServiceClientBase<ITenderingContractNoticeViewService>, ITenderingContractNoticeViewService
    {
        public TenderingContractNoticeViewServiceClient()
        {
        }

        public InitContractNoticeViewModelResponseMessage InitContractNoticeViewModel(InitContractNoticeViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.InitContractNoticeViewModel", request);
                return Channel.Service.InitContractNoticeViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.InitContractNoticeViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.InitContractNoticeViewModel", request);
            }
        }
    }
}
