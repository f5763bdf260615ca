// Stand-in for the maker's framework: the name of a node in the model tree and the node that owns it (its members those of the
// framework's node identifier base).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public class NodeIdentifier : NodeIdentifierBase, INodeIdentifier
    {
        public override string Name { get; set; }

        public override INode Owner { get; set; }

        public override Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Label { get; set; }
    }
}
