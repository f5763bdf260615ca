// Stand-in for the maker's framework: a node holding a list of whole number value nodes (a screen's years ...).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class Int32ValueNodeCollection : PrimitiveValueNodeCollectionBase<Int32ValueNode, int?>
    {
    }
}
