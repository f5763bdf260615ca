// Stand-in for the maker's framework: a node holding a list of string value nodes.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class StringValueNodeCollection : PrimitiveValueNodeCollectionBase<StringValueNode, string>
    {
    }
}
