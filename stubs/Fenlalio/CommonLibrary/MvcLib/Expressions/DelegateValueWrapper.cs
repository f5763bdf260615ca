// Stand-in for the maker's framework: a value computed by a delegate each time it is read.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class DelegateValueWrapper<T> : IValueWrapper<T>
    {
        object IValueWrapper.Value => Value;

        private Func<T> getter;

        // The delegate as part 024's contracts widget names it (delegateExpression).
        public DelegateValueWrapper(Func<T> delegateExpression)
        {
            this.getter = delegateExpression;
        }

        // A wrapper whose delegate is given afterwards (GetValueFunc).
        public DelegateValueWrapper()
        {
        }

        // The delegate that computes the value.
        public Func<T> GetValueFunc
        {
            get { return getter; }
            set { getter = value; }
        }

        // Set: the value answers the one set from then on.
        public T Value
        {
            get { return getter(); }
            set { T fixedValue = value; getter = () => fixedValue; }
        }

        public bool HasValue => Value != null;
    }
}
