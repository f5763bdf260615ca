// Stand-in for the maker's framework: the node of a folder's owner (FolderModel.Owner): a node of an owner model whose value is the
// folder's owner.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class FolderOwnerModelValueNode : OwnerModelValueNode
    {
        public FolderOwnerModelValueNode()
        {
        }

        public FolderOwnerModelValueNode(FolderOwnerModel value)
            : base(value)
        {
        }

        public new FolderOwnerModel Value
        {
            get { return base.Value as FolderOwnerModel; }
            set { base.Value = value; }
        }
    }
}
