// Stand-in for the maker's framework: a node of the model tree whose value is a model.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class MVCModelValueNodeBase<T> : ValueNodeBase<T, INode> where T : IMVCModel
    {
        protected MVCModelValueNodeBase()
        {
        }

        protected MVCModelValueNodeBase(T value)
            : base(value)
        {
        }
    }
}
