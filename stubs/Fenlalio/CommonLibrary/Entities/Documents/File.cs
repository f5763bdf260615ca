// Stand-in for the maker's framework: the file of a stored document (its archive id, hashes and storage).
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    using System;

    [Serializable]
    public class File : BaseEntity
    {
        public string FileId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Hash { get; set; }

        public string HashSha1 { get; set; }

        public FileStateEnum State { get; set; }

        public string Storage { get; set; }
    }
}
