// Stand-in for the maker's framework: a node of the model tree holding a FolderModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FolderModelValueNode : MVCModelValueNodeBase<FolderModel>
    {
        public FolderModelValueNode()
        {
        }

        public FolderModelValueNode(FolderModel value)
            : base(value)
        {
        }
    }
}
