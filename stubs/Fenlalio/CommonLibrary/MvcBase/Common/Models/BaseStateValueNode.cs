// Stand-in for the maker's framework: a value node holding a BaseStateDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class BaseStateValueNode : EnumValueNodeBase<BaseStateDataContract>
    {
        public BaseStateValueNode()
        {
        }

        public BaseStateValueNode(BaseStateDataContract? value)
            : base(value)
        {
        }
    }
}
