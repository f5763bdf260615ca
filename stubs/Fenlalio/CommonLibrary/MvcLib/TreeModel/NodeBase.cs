// Stand-in for the maker's framework: the untyped base of every node of a model tree, through which a
// model asks its child nodes whether they changed.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public abstract class NodeBase
    {
        public abstract bool IsDirty { get; }
    }
}
