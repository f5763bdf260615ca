// Stand-in for the maker's framework: a value node holding a string.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class StringValueNode : ValueNodeBase<string, INode>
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
    }
}
