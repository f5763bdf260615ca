// Stand-in for the maker's framework: the model of the bubble chart page (see BubbleChartPageController): the chart it shows.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BubbleChartPageModel : MVCInstanceModelBase
    {
        public BubbleChartModelValueNode BubbleChartObject { get; set; } = new BubbleChartModelValueNode();
    }
}
