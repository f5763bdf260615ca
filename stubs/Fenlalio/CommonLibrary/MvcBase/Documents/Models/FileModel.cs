// Stand-in for the maker's framework: the file of a document (where the archive stores it).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class FileModel : MVCEntityModelBase
    {
        public FileModel()
        {
            AddChildNode(Storage = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(FileId = new StringValueNode());
            AddChildNode(Hash = new StringValueNode());
            AddChildNode(HashSha1 = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(State = new FileStateValueNode());
            AddChildNode(FileName = new StringValueNode());
            AddChildNode(ArchivePath = new StringValueNode());
        }

        // The archive's id of the file (its hash name), and the hashes of its content as the archive gives them.
        public StringValueNode FileId { get; set; }

        public StringValueNode Hash { get; set; }

        public StringValueNode HashSha1 { get; set; }

        // The file's original name (the name it is downloaded under).
        public StringValueNode Name { get; set; }

        public StringValueNode Storage { get; set; }

        // The file's description and its state in the archive (part 024's procedure reply edit gives them to the file it stores).
        public StringValueNode Description { get; set; }

        public FileStateValueNode State { get; set; }

        // The name it goes into a zip under and where the archive keeps it (part 024's contract notice view zips a reply's files so).
        public StringValueNode FileName { get; set; }

        public StringValueNode ArchivePath { get; set; }
    }
}
