// Stand-in for the maker's framework: a node whose value is a list of value nodes of one kind;
// it starts with an empty list.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public abstract class PrimitiveValueNodeCollectionBase<TNode, T> : ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> where TNode : ValueNodeBase<T, INode>
    {
        protected PrimitiveValueNodeCollectionBase()
        {
            Value = new NodeBase<TNode>();
            OriginalValue = Value;
        }

        // Takes the nodes holding the value out of the list (the alert group dialog's event types already linked).
        public void Remove(T value)
        {
            foreach (TNode node in System.Linq.Enumerable.ToList(Value))
                if (Equals(node.Value, value))
                    Value.RemoveChildNode(node);
        }

        // True when one of the list's nodes holds the value.
        public bool Contains(T value)
        {
            return Value != null && Value.Exists(node => Equals(node.Value, value));
        }
    }
}
