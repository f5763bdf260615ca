// Stand-in for the maker's framework: the base of the nodes whose value is a list of value nodes of one kind (lists of plain
// values and lists of models); the plan edit takes an item out of its lists through it.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public abstract class ValueNodeCollectionBase<TNode, T> : ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> where TNode : ValueNodeBase<T, INode>
    {
        // The nodes of the list it holds (part 024's budgets deletion counts the budgets selected so).
        public new int ChildNodesCount => Value?.ChildNodesCount ?? 0;

        // The number of items in the list (part 024's replies copy dialog counts its selection so).
        public int Count() => ChildNodesCount;

        // The node's child node is the list it holds, when that holds items (its type says so: the list is both its value and its
        // child): the walks through a list node read its items below it (part 024's evaluation sheet approval walks each item's
        // phases so, the replies' export their divisions), and whether it has child nodes tells whether the list holds items.
        public new System.Collections.Generic.List<NodeBase<TNode>> ChildNodes =>
            ChildNodesCount > 0 ? new System.Collections.Generic.List<NodeBase<TNode>> { Value } : new System.Collections.Generic.List<NodeBase<TNode>>();

        public new bool HasChildNodes => ChildNodesCount > 0;

        public new System.Collections.Generic.IEnumerator<NodeBase<TNode>> GetEnumerator() => ChildNodes.GetEnumerator();

        // The list it holds, as the generated models read a list's state (the company feedback management's IsDirty casts its
        // lists so): none held reads as an empty list.
        public static explicit operator NodeBase<TNode>(ValueNodeCollectionBase<TNode, T> node) =>
            node == null ? null : node.Value ?? new NodeBase<TNode>();

        // Appends the nodes to the list it holds (a new list when it holds none) (part 024's award edit fills a report's documents'
        // ids so).
        public void AddRange(System.Collections.Generic.IEnumerable<TNode> nodes)
        {
            if (nodes == null)
                return;
            if (Value == null)
                Value = new NodeBase<TNode>();
            Value.AddRange(nodes);
        }

        // Empties the list it holds (part 024's award edit empties a report's documents' ids so).
        public override void ClearChildNodes()
        {
            base.ClearChildNodes();
            if (Value != null)
                Value.ClearChildNodes();
        }

        // Takes the nodes holding the value out of the list.
        public void Remove(T value)
        {
            foreach (TNode node in System.Linq.Enumerable.ToList(Value))
                if (Equals(node.Value, value))
                    Value.RemoveChildNode(node);
        }
    }
}
