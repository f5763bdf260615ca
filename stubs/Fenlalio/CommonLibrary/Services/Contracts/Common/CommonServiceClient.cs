// Stand-in for the maker's framework: the client of the framework's common service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICommonService"/>; the endpoint comes from the configuration.</summary>
    public class CommonServiceClient : ServiceClientBase<ICommonService>, ICommonService
    {
        public CommonServiceClient()
        {
        }
    }
}
