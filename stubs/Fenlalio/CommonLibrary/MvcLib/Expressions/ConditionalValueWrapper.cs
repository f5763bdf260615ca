// Stand-in for the maker's framework: a value that holds only while its condition holds: then it answers its first condition value's
// return value; otherwise it has none.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;
    using System.Linq;

    public class ConditionalValueWrapper<T> : IValueWrapper<T?> where T : struct
    {
        object IValueWrapper.Value => Value;

        private T? value;
        private bool isSet;

        public Func<bool> Condition { get; set; }

        public ConditionValue<T>[] ConditionValues { get; set; }

        // Set: the value answers the one set from then on.
        public T? Value
        {
            get
            {
                if (isSet)
                    return value;
                if (Condition == null || !Condition())
                    return null;
                ConditionValue<T> first = ConditionValues == null ? null : ConditionValues.FirstOrDefault(c => c != null && c.ReturnValue != null && c.ReturnValue.HasValue);
                return first == null ? (T?)null : first.ReturnValue.Value;
            }
            set
            {
                this.value = value;
                isSet = true;
            }
        }

        public bool HasValue => Value.HasValue;
    }
}
