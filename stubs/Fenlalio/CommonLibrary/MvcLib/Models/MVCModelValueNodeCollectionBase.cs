// Stand-in for the maker's framework: a node of the model tree whose value is a list of model
// value nodes; it starts with an empty list and tells when an item is added to or removed from it.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class MVCModelValueNodeCollectionBase<TNode, T> : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<TNode, T>
        where TNode : MVCModelValueNodeBase<T>
        where T : IMVCModel
    {
        public MVCModelValueNodeCollectionBase()
        {
            Value = new NodeBase<TNode>();
            OriginalValue = Value;
        }

        // The number of items of the list.
        public new int ChildNodesCount => Value == null ? 0 : Value.ChildNodesCount;

        // The number of items of the list (as its count of child nodes).
        public int Count() => ChildNodesCount;

        // Whether an item of the list holds the model (the document template's parameter dialog adds one once).
        public bool Contains(T model)
        {
            if (Value != null)
                foreach (TNode node in Value)
                    if (Equals(node.Value, model))
                        return true;
            return false;
        }

        public event Action<TNode> AddedValueItem;

        public event Action<TNode> RemovedValueItem;

        // Adds an item to the list and tells the listeners.
        public void AddValueItem(TNode item)
        {
            if (Value == null)
                Value = new NodeBase<TNode>();
            Value.AddChildNode(item);
            AddedValueItem?.Invoke(item);
        }

        // Removes an item from the list and tells the listeners.
        public void RemoveValueItem(TNode item)
        {
            if (Value == null)
                return;
            Value.RemoveChildNode(item);
            RemovedValueItem?.Invoke(item);
        }
    }
}
