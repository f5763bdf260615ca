// Stand-in for the maker's framework: the archive's storage locations.
namespace Fenlalio.Archive.Entities.Base
{
    public enum FolderPathTypeEnum
    {
        Default,
        File,
        Temp,
        Public,
        Backup,
        Assembly,
        AssemblyStorage,
        SQL,
        SQLFileStream,
        UnusedStorage,
        ZIP,
        AsyncZIP,
        Async
    }
}
