// Stand-in for the maker's framework: the typed rule set of a node; the generated validators
// override OnValidate.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public abstract class NodeValidator<T> : INodeValidator where T : INode
    {
        public bool Validate(INode node) => Validate((T)node);

        // A validator may add its own checks to the generated rules here.
        public virtual bool Validate(T node) => OnValidate(node);

        protected abstract bool OnValidate(T node);
    }
}
