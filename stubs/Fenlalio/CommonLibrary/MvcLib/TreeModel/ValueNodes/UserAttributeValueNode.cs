// Stand-in for the maker's framework: the value node of a user attribute (a string node whose literal text is what the
// attribute's data contract carries).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class UserAttributeValueNode : StringValueNode
    {
        /// <summary>The attribute's value as literal text: the node's own value.</summary>
        public string LiteralValue
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
