// Stand-in for the maker's framework: a node of the model tree holding a HorizontalTimelineItemModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class HorizontalTimelineItemModelValueNode : MVCModelValueNodeBase<HorizontalTimelineItemModel>
    {
        public HorizontalTimelineItemModelValueNode()
        {
        }

        public HorizontalTimelineItemModelValueNode(HorizontalTimelineItemModel value)
            : base(value)
        {
        }
    }
}
