// Stand-in for the maker's framework: a node holding a list of 64-bit integer value nodes.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    [Serializable]
    public class Int64ValueNodeCollection : PrimitiveValueNodeCollectionBase<Int64ValueNode, long?>
    {
        // A list of ids has a value when it holds one (an empty selection of a grid is none).
        public override bool HasValue => Value != null && Value.ChildNodesCount > 0;

        // The selected values (the ids a grid's ticked rows post) become the list, empty with none selected.
        public void SetValueFromSelectionList(IEnumerable<string> selection)
        {
            var list = new NodeBase<Int64ValueNode>();
            if (selection != null)
                foreach (string value in selection)
                    list.AddChildNode(new Int64ValueNode(long.Parse(value, CultureInfo.InvariantCulture)));
            Value = list;
        }

        // Whether the list holds the value (a ticked row's id among the selection).
        public bool Contains(long? value)
        {
            if (Value != null)
                foreach (Int64ValueNode node in Value)
                    if (node.Value == value)
                        return true;
            return false;
        }

        // The values the list holds, leaving out the nodes without one.
        public Fenlalio.CommonLibrary.Collections.CustomList<long> ToNonNullableValueList()
        {
            var values = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            if (Value != null)
                foreach (Int64ValueNode node in Value)
                    if (node.Value.HasValue)
                        values.Add(node.Value.Value);
            return values;
        }
    }
}
