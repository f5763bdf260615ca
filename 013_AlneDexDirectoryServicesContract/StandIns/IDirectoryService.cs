// Stand-in for the product's own code: the Directory service contract that DirectoryServiceClient declares.
namespace AlneDex.Directory.Services.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Directory service: the health checks (Ping) that every service answers (<see cref="IService"/>); its client calls no other operation.</summary>
    [ServiceContract(Namespace = "http://services.example/directory/Directory")]
    public interface IDirectoryService : IService
    {
    }
}
