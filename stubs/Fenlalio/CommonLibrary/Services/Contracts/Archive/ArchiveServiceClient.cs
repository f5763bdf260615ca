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

        // Whether the archive holds the file in the location of the given key.
        public bool FileExists(string fileHashName, string keyLocation)
        {
            return Channel.Service.FileExists(fileHashName, keyLocation);
        }

        // Copies the file to the location of the new key, for the document of the documents service at that address.
        public bool CopyToLocation(long fileObjectId, string fileHashName, string keyLocation, string newKeyLocation, string documentsEndpointAddress, bool validateWithDB, out string errorMessage)
        {
            return Channel.Service.CopyToLocation(fileObjectId, fileHashName, keyLocation, newKeyLocation, documentsEndpointAddress, validateWithDB, out errorMessage);
        }

        // The same with the error message first, as part 024's reply envelope calls it.
        public bool CopyToLocation(out string errorMessage, long fileObjectId, string fileHashName, string keyLocation, string newKeyLocation, string documentsEndpointAddress, bool validateWithDB)
        {
            return CopyToLocation(fileObjectId, fileHashName, keyLocation, newKeyLocation, documentsEndpointAddress, validateWithDB, out errorMessage);
        }
    }
}
