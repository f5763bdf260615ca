// Stand-in for the maker's framework: a list node of texts (the value of a list of string value nodes: a grid's selection).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StringTreeNode : NodeBase<StringValueNode>
    {
    }
}
