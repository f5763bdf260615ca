// Stand-in for the maker's framework: the untyped base of every node of a model tree, through which a
// model asks its child nodes whether they changed and a screen names a node (its identifier).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public abstract class NodeBase
    {
        public abstract bool IsDirty { get; }

        // The node's identifier (its name, label and sentence code), which a screen's element gives it; read and set on any node,
        // also through this untyped base.
        public virtual INodeIdentifier NodeId { get; set; }
    }
}
