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
    }
}
