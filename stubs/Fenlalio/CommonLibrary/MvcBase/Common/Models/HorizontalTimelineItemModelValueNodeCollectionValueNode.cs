// Stand-in for the maker's framework: a node of the model tree holding a list of HorizontalTimelineItemModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class HorizontalTimelineItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<HorizontalTimelineItemModelValueNode, HorizontalTimelineItemModel>
    {
    }
}
