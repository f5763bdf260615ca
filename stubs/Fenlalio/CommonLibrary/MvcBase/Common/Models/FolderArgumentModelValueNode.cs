// Stand-in for the maker's framework: a node of the model tree holding a FolderArgumentModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FolderArgumentModelValueNode : MVCModelValueNodeBase<FolderArgumentModel>
    {
        public FolderArgumentModelValueNode()
        {
        }

        public FolderArgumentModelValueNode(FolderArgumentModel value)
            : base(value)
        {
        }
    }
}
