// Stand-in for the maker's framework: the untyped base of every node of a model tree, through which a
// model asks its child nodes whether they changed and a screen names a node (its identifier).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public abstract class NodeBase
    {
        // Whether the node changed: its own mark here, which a model may set or clear (the registry configuration bulk action's
        // model passes its IsDirty setter down to it); the derived nodes add what their values and children tell.
        private bool markedDirty;

        public virtual bool IsDirty
        {
            get { return markedDirty; }
            set { markedDirty = value; }
        }

        // The node's identifier (its name, label and sentence code), which a screen's element gives it; read and set on any node,
        // also through this untyped base.
        public virtual INodeIdentifier NodeId { get; set; }
    }
}
