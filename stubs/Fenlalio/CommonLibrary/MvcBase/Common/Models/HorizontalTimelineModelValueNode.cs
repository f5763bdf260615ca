// Stand-in for the maker's framework: a node of the model tree holding a HorizontalTimelineModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class HorizontalTimelineModelValueNode : MVCModelValueNodeBase<HorizontalTimelineModel>
    {
        public HorizontalTimelineModelValueNode()
        {
        }

        public HorizontalTimelineModelValueNode(HorizontalTimelineModel value)
            : base(value)
        {
        }
    }
}
