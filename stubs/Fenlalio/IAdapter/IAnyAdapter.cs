// Stand-in for the maker's framework: an adapter that finds a file in any storage location.
namespace IAdapter
{
    using Fenlalio.Archive.Entities.Base;

    public interface IAnyAdapter
    {
        /// <summary>The full path of the file, searched in every location; false when no location holds it.</summary>
        bool GetFileStorageData(string fileHashName, out string filePath, string path);

        /// <summary>The full path, folder and location of the file; false when no location holds it.</summary>
        bool GetFileStorageData(string fileHashName, ref string filePath, ref string folder, ref FolderPathTypeEnum? location, string path);
    }
}
