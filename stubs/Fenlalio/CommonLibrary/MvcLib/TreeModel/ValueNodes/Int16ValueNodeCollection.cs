// Stand-in for the maker's framework: a node holding a list of 16-bit integer value nodes.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class Int16ValueNodeCollection : PrimitiveValueNodeCollectionBase<Int16ValueNode, short?>
    {
    }
}
