// Stand-in for the maker's framework: the child nodes of a node (NodeBase<T>.ChildNodes), of their owner's kind.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class NodeCollection<T, TParent> : List<T> where T : INode
    {
    }
}
