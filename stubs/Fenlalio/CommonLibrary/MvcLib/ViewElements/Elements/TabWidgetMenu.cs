// Stand-in for the maker's framework: the menu of a tab widget, its items in a list.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class TabWidgetMenu : CustomList<TabWidgetMenuItem>
    {
        // One item a node of the list, made by the creator from the node's row index and the node.
        public static TabWidgetMenu Factory<TNode, T>(ValueNodeCollectionBase<TNode, T> nodes, Func<int, TNode, TabWidgetMenuItem> create)
            where TNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<T, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>
        {
            var menu = new TabWidgetMenu();
            if (nodes != null && nodes.Value != null)
            {
                int row = 0;
                foreach (TNode node in nodes.Value)
                    menu.Add(create(row++, node));
            }
            return menu;
        }

        public void Render(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (TabWidgetMenuItem item in this)
                item?.Render(writer);
            writer.RenderEndTag();
        }
    }
}
