// Stand-in for the maker's framework: a bubble chart's items, as the screens' models hold it (part 024's buyer work area).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BubbleChartModel : MVCEntityModelBase
    {
        public BubbleChartModel()
        {
            Items = new BubbleChartItemModelValueNodeCollectionValueNode();
            AddChildNode(Items);
        }

        public BubbleChartItemModelValueNodeCollectionValueNode Items { get; set; }
    }
}
