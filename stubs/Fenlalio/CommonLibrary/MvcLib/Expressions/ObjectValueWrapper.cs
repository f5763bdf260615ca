// Stand-in for the maker's framework: a value (a node, another wrapper or a plain value) read as T each time it is read.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;
    using System.Globalization;

    [Serializable]
    public class ObjectValueWrapper<T> : IValueWrapper<T>
    {
        private object value;

        public ObjectValueWrapper(object value)
        {
            this.value = value;
        }

        object IValueWrapper.Value => Value;

        // The value held now (a node's or wrapper's current value), as T; none as T's default.
        public T Value
        {
            get
            {
                object current = value is IValueWrapper wrapper ? wrapper.Value : value;
                if (current == null)
                    return default(T);
                if (current is T typed)
                    return typed;
                Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                return (T)Convert.ChangeType(current, type, CultureInfo.InvariantCulture);
            }
            set { this.value = value; }
        }

        public bool HasValue => (value is IValueWrapper wrapper ? wrapper.Value : value) != null;
    }
}
