// Stand-in for the maker's framework: a node whose value is a list of value nodes of one kind;
// it starts with an empty list.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class PrimitiveValueNodeCollectionBase<TNode, T> : ValueNodeCollectionBase<TNode, T> where TNode : ValueNodeBase<T, INode>
    {
        public PrimitiveValueNodeCollectionBase()
        {
            Value = new NodeBase<TNode>();
            OriginalValue = Value;
        }

        // True when one of the list's nodes holds the value.
        public bool Contains(T value)
        {
            return Value != null && Value.Exists(node => Equals(node.Value, value));
        }
    }
}
