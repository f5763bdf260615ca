// Stand-in for the maker's framework: a node of the model tree holding a list of VerticalTimelineItemModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class VerticalTimelineItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<VerticalTimelineItemModelValueNode, VerticalTimelineItemModel>
    {
    }
}
