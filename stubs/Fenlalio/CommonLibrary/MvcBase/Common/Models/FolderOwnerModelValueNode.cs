// Stand-in for the maker's framework: a node of the model tree holding a FolderOwnerModel (the owner of a saved folder).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FolderOwnerModelValueNode : MVCModelValueNodeBase<FolderOwnerModel>
    {
        public FolderOwnerModelValueNode()
        {
        }

        public FolderOwnerModelValueNode(FolderOwnerModel value)
            : base(value)
        {
        }
    }
}
