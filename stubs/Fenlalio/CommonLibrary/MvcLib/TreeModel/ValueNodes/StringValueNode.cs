// Stand-in for the maker's framework: a value node holding a string.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class StringValueNode : StringValueWrapperBase
    {
        public StringValueNode()
        {
        }

        public StringValueNode(string value)
            : base(value)
        {
        }

        /// <summary>Whether the node holds the value given.</summary>
        public bool Equal(string value) => Value == value;

        public static implicit operator string(StringValueNode node) => node?.Value;

        public static implicit operator StringValueNode(string value) => new StringValueNode(value);

        // The node as a text (the company feedback management's lookup rows cast an entry's text so): its value as it is when read.
        public static explicit operator Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>(StringValueNode node) =>
            new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(() => node == null ? null : node.Value);
    }
}
