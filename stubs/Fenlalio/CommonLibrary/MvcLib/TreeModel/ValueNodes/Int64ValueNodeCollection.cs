// Stand-in for the maker's framework: a node holding a list of 64-bit integer value nodes.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class Int64ValueNodeCollection : PrimitiveValueNodeCollectionBase<Int64ValueNode, long?>
    {
        // The selected ids (of a grid ...) become the list.
        public void SetValueFromSelectionList(System.Collections.Generic.IEnumerable<string> selection)
        {
            var list = new NodeBase<Int64ValueNode>();
            if (selection != null)
                foreach (string value in selection)
                    list.AddChildNode(new Int64ValueNode(long.Parse(value, System.Globalization.CultureInfo.InvariantCulture)));
            Value = list;
        }
    }
}
