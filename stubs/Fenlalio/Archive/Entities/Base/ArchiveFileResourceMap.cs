// Stand-in for the maker's framework: where an archived file is kept (its location).
namespace Fenlalio.Archive.Entities.Base
{
    using System;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class ArchiveFileResourceMap : BaseEntity
    {
        public static ArchiveFileResourceMapRepository Repository { get; } = new ArchiveFileResourceMapRepository();

        public string FileId { get; set; }

        public FolderPathTypeEnum FolderPath { get; set; }

        /// <summary>The file is no longer used and may be removed.</summary>
        public bool CanBeDeleted { get; set; }
    }
}
