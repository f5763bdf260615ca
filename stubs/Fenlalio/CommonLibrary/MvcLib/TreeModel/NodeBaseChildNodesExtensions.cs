// Stand-in for the maker's framework: the nodes below a node read through its untyped base (the registration's helper looks into
// the model a value node holds so); a typed node's own ChildNodes and HasChildNodes come first.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System.Collections.Generic;
    using System.Linq;

    public static class NodeBaseChildNodesExtensions
    {
        extension(NodeBase node)
        {
            public IEnumerable<INode> ChildNodes => (node as INode)?.ChildNodes ?? Enumerable.Empty<INode>();

            public bool HasChildNodes => node.ChildNodes.Any();
        }
    }
}
