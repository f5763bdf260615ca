// Stand-in for the maker's framework: a node holding a list of string value nodes.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class StringValueNodeCollection : PrimitiveValueNodeCollectionBase<StringValueNode, string>
    {
        // A list of texts has a value when it holds one (an empty selection of a grid is none: part 024's lot selection refuses it).
        public override bool HasValue => Value != null && Value.ChildNodesCount > 0;

        // The selected values (of a grid ...) become the list.
        public void SetValueFromSelectionList(IEnumerable<string> selection)
        {
            var list = new NodeBase<StringValueNode>();
            if (selection != null)
                foreach (string value in selection)
                    list.AddChildNode(new StringValueNode(value));
            Value = list;
        }

        // Whether the list holds the text.
        public bool Contains(string value)
        {
            return Value != null && Value.Any(node => node.Value == value);
        }

        // Takes the text (each node holding it) out of the list; answers whether the list held it.
        public bool Remove(string value)
        {
            bool removed = false;
            if (Value != null)
                foreach (StringValueNode node in Value.Where(node => node.Value == value).ToList())
                {
                    Value.RemoveChildNode(node);
                    removed = true;
                }
            return removed;
        }

        // The texts held, in their order.
        public CustomList<string> ToValueList()
        {
            var values = new CustomList<string>();
            if (Value != null)
                foreach (StringValueNode node in Value)
                    values.Add(node.Value);
            return values;
        }
    }
}
