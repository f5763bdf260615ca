// Stand-in for the maker's framework: a node of the model tree holding a BubbleChartModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BubbleChartModelValueNode : MVCModelValueNodeBase<BubbleChartModel>
    {
        public BubbleChartModelValueNode()
        {
        }

        public BubbleChartModelValueNode(BubbleChartModel value)
            : base(value)
        {
        }
    }
}
