// Stand-in for the maker's framework: a node of the model tree holding a VerticalTimelineItemModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class VerticalTimelineItemModelValueNode : MVCModelValueNodeBase<VerticalTimelineItemModel>
    {
        public VerticalTimelineItemModelValueNode()
        {
        }

        public VerticalTimelineItemModelValueNode(VerticalTimelineItemModel value)
            : base(value)
        {
        }
    }
}
