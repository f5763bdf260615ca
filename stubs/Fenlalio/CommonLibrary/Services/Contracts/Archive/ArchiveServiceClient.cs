// Stand-in for the maker's framework: the client of the framework's archive service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Archive
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IArchiveService"/>; the endpoint comes from the configuration.</summary>
    public class ArchiveServiceClient : ServiceClientBase<IArchiveService>, IArchiveService
    {
        public ArchiveServiceClient()
        {
        }
    }
}
