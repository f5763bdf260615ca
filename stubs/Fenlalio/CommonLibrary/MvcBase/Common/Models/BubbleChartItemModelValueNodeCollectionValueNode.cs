// Stand-in for the maker's framework: a node of the model tree holding a list of BubbleChartItemModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BubbleChartItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<BubbleChartItemModelValueNode, BubbleChartItemModel>
    {
    }
}
