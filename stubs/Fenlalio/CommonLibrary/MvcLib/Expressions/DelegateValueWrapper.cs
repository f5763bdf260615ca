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

        // The same, as part 024's contract notice view names it (expression); the optional expressionForm, which no call passes, keeps
        // it apart from the form above (C# can't overload on names alone).
        public DelegateValueWrapper(Func<T> expression, char expressionForm = '\0')
            : this(expression)
        {
        }

        // A value decided by a rule on its arguments (another generator version's elements give their enabled state so): the rule
        // sets the arguments' result, which is the value (none when the rule leaves it unset).
        public DelegateValueWrapper(Action<Fenlalio.CommonLibrary.MvcLib.ViewElements.RuleValidationArgs> rule)
        {
            this.getter = () =>
            {
                var args = new Fenlalio.CommonLibrary.MvcLib.ViewElements.RuleValidationArgs();
                rule(args);
                return args.Result is T ? (T)(object)args.Result : default(T);
            };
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

        // The delegate as another generator version names it (the procedure dossier workflow view's step heading).
        public Func<T> MethodFunc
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

        // As a yes/no (an element's enabled state given as a wrapped rule by another generator version): the value read then,
        // yes when it holds none.
        public static implicit operator bool(DelegateValueWrapper<T> wrapper)
        {
            object value = wrapper == null ? null : (object)wrapper.Value;
            return value is bool ? (bool)value : true;
        }
    }
}
