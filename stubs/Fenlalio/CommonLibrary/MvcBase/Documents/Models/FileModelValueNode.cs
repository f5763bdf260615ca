// Stand-in for the maker's framework: a node of the model tree holding a FileModel.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FileModelValueNode : MVCModelValueNodeBase<FileModel>
    {
    }
}
