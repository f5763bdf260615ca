// Stand-in for the maker's framework: the base of the identifiers of the nodes of the model tree (a screen's generated controller
// keeps a field's node identifier under it and sets its label through it).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public abstract class NodeIdentifierBase : INodeIdentifier
    {
        public abstract string Name { get; set; }

        public abstract INode Owner { get; set; }

        private readonly string id = Guid.NewGuid().ToString();

        public virtual string Id => id;

        public abstract Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Label { get; set; }
    }
}
