// Stand-in for the maker's framework: a node of the model tree holding a VerticalTimelineModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class VerticalTimelineModelValueNode : MVCModelValueNodeBase<VerticalTimelineModel>
    {
        public VerticalTimelineModelValueNode()
        {
        }

        public VerticalTimelineModelValueNode(VerticalTimelineModel value)
            : base(value)
        {
        }
    }
}
