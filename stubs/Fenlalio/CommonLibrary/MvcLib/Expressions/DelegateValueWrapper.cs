// Stand-in for the maker's framework: a value computed by a delegate each time it is read.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class DelegateValueWrapper<T> : IValueWrapper<T>
    {
        private readonly Func<T> getter;

        public DelegateValueWrapper(Func<T> getter)
        {
            this.getter = getter;
        }

        public T Value => getter();

        public bool HasValue => Value != null;
    }
}
