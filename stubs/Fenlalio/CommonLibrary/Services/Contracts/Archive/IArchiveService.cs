// Stand-in for the maker's framework: the contract of the framework's archive service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Archive
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The framework's archive service. Its callers (the screens' integration checks) use the operations that every service
    /// answers (<see cref="IService"/>); part 024's reply envelope asks whether a file is there and copies it (the archive's
    /// operations of part 021).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Archive")]
    public interface IArchiveService : IService
    {
        [OperationContract]
        bool FileExists(string fileHashName, string keyLocation);

        [OperationContract]
        bool CopyToLocation(long fileObjectId, string fileHashName, string keyLocation, string newKeyLocation, string documentsEndpointAddress, bool validateWithDB, out string errorMessage);
    }
}
