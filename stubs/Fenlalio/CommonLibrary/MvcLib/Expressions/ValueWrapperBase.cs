// Stand-in for the maker's framework: the base of the wrappers that hold their value (a fixed text ...).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public abstract class ValueWrapperBase<T> : IValueWrapper<T>
    {
        object IValueWrapper.Value => Value;

        public virtual T Value { get; set; }

        public bool HasValue => Value != null;
    }
}
