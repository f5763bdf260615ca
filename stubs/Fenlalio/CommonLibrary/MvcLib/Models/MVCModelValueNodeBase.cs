// Stand-in for the maker's framework: a node of the model tree whose value is a model (a value node of its model, as the generated
// controllers cast it).
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class MVCModelValueNodeBase<T> : ValueNodeBase<T> where T : IMVCModel
    {
        protected MVCModelValueNodeBase()
        {
        }

        protected MVCModelValueNodeBase(T value)
            : base(value)
        {
        }

        // The node cast to its model, as the generated controllers cast a row's node (none for no node).
        public static explicit operator T(MVCModelValueNodeBase<T> node) => node == null ? default(T) : node.Value;
    }
}
