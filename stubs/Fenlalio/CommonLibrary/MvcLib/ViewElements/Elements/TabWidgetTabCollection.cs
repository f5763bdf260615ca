// Stand-in for the maker's framework: the tabs of a tab widget.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class TabWidgetTabCollection : CustomList<TabWidgetTab>
    {
        // One tab a node of the list, made by the creator from the node's row index and the node.
        public static TabWidgetTabCollection Factory<TNode, T>(ValueNodeCollectionBase<TNode, T> nodes, Func<int, TNode, TabWidgetTab> create)
            where TNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<T, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>
        {
            var tabs = new TabWidgetTabCollection();
            if (nodes != null && nodes.Value != null)
            {
                int row = 0;
                foreach (TNode node in nodes.Value)
                    tabs.Add(create(row++, node));
            }
            return tabs;
        }
    }
}
