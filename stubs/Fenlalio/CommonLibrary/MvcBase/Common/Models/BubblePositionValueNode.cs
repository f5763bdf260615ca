// Stand-in for the maker's framework: a value node holding a BubblePositionDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class BubblePositionValueNode : EnumValueNodeBase<BubblePositionDataContract>
    {
        public BubblePositionValueNode()
        {
        }

        public BubblePositionValueNode(BubblePositionDataContract? value)
            : base(value)
        {
        }
    }
}
