// Stand-in for the maker's framework: a node of the model tree holding a BubbleChartItemModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BubbleChartItemModelValueNode : MVCModelValueNodeBase<BubbleChartItemModel>
    {
        public BubbleChartItemModelValueNode()
        {
        }

        public BubbleChartItemModelValueNode(BubbleChartItemModel value)
            : base(value)
        {
        }
    }
}
