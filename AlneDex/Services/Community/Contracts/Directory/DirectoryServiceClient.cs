// Stand-in for the product's own code: the client of the Community Directory service.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IDirectoryService"/>; the endpoint comes from the configuration.</summary>
    public class DirectoryServiceClient : ServiceClientBase<IDirectoryService>, IDirectoryService
    {
        public DirectoryServiceClient()
        {
        }
    }
}
