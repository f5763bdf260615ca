// Stand-in for the maker's framework: the name of a node in the model tree and the node that owns it.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public class NodeIdentifier : INodeIdentifier
    {
        public string Name { get; set; }

        public INode Owner { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Label { get; set; }
    }
}
