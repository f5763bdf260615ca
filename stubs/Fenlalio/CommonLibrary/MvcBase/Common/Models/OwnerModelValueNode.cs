// Stand-in for the maker's framework: a node of the model tree holding a OwnerModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OwnerModelValueNode : MVCModelValueNodeBase<OwnerModel>
    {
        public OwnerModelValueNode()
        {
        }

        public OwnerModelValueNode(OwnerModel value)
            : base(value)
        {
        }
    }
}
