// Stand-in for the maker's framework: a node of the model tree holding a list of TagModel nodes.
namespace Fenlalio.CommonLibrary.MvcLib.Tags.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TagModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<TagModelValueNode, TagModel>
    {
    }
}
