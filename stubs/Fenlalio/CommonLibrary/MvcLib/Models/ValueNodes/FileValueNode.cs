// Stand-in for the maker's framework: a node of the model tree holding a file (a new one when made), as part 024's contract
// notice view lists the files of a reply's envelope to zip.
namespace Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    [Serializable]
    public class FileValueNode : MVCModelValueNodeBase<FileModel>
    {
        public FileValueNode()
            : base(new FileModel())
        {
        }
    }
}
