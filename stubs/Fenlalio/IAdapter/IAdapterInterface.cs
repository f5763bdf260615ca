// Stand-in for the maker's framework: a storage adapter of the archive (one storage location).
namespace IAdapter
{
    using System.IO;
    using Fenlalio.Archive.Entities.Base;
    using IAdapter.Configurations;

    /// <summary>
    /// One storage location of the archive. Its folders are resolved from
    /// <see cref="ResourcesManagementConf"/>, which must be set before any call.
    /// A path argument is a sub-folder of the location ("" for the location itself).
    /// </summary>
    public interface IAdapterInterface
    {
        StorageResourcesManagement ResourcesManagementConf { get; set; }

        /// <summary>Where files wait before Store takes them in (ends with a separator).</summary>
        string TempPath { get; }

        bool Exists(string fileHashName, string path);

        /// <summary>Takes the file from TempPath into the location; true when it is stored.</summary>
        bool Store(string fileHashName, string path);

        bool Store(string fileHashName, string path, bool overwrite);

        bool Store(string fileHashName, string path, byte[] fileData);

        bool StoreXmlData(string fileHashName, string xmlData);

        bool Append(string fileHashName, string path, byte[] data);

        string GetFilePath(string fileHashName, string path);

        bool Copy(string sourceFilePath, string fileHashName, out string errorMessage);

        bool Move(string sourceFilePath, ArchiveFileResourceMap file, string location, out string errorMessage, bool overwrite, bool deleteSource);

        FileInfo Retrieve(string fileHashName, string path);

        string GetMD5Hash(string fileHashName);

        string GetSHA1Hash(string fileHashName);

        long GetSize(string fileHashName);

        bool Delete(string fileHashName, string path);
    }
}
