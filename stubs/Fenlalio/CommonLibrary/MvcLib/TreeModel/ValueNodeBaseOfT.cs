// Stand-in for the maker's framework: a value node of a value, with no child node type of its own (a text in one language,
// which the models adapters read through it).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public abstract class ValueNodeBase<T> : ValueNodeBase<T, INode>
    {
        protected ValueNodeBase()
        {
        }

        protected ValueNodeBase(T value)
            : base(value)
        {
        }
    }
}
