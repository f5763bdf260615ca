// Stand-in for the maker's framework: a node of the model tree holding a TagModel.
namespace Fenlalio.CommonLibrary.MvcLib.Tags.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TagModelValueNode : MVCModelValueNodeBase<TagModel>
    {
        public TagModelValueNode()
        {
        }

        public TagModelValueNode(TagModel value)
            : base(value)
        {
        }

        // The tag's name (none while the node holds no tag).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get { return Value == null ? null : Value.Name; }
        }
    }
}
