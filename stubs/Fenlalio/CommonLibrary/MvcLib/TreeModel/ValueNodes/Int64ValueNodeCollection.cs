// Stand-in for the maker's framework: a node holding a list of 64-bit integer value nodes.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class Int64ValueNodeCollection : PrimitiveValueNodeCollectionBase<Int64ValueNode, long?>
    {
    }
}
