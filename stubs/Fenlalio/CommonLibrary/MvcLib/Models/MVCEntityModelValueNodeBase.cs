// Stand-in for the maker's framework: a node of the model tree whose value is an entity model.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;

    [Serializable]
    public abstract class MVCEntityModelValueNodeBase<T> : MVCModelValueNodeBase<T> where T : IMVCEntityModel
    {
        protected MVCEntityModelValueNodeBase()
        {
        }

        protected MVCEntityModelValueNodeBase(T value)
            : base(value)
        {
        }
    }
}
