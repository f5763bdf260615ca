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
        }

        // The file's original name (the name it is downloaded under).
        public StringValueNode Name { get; set; }

        public StringValueNode Storage { get; set; }
    }
}
