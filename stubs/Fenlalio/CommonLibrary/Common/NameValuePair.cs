// Stand-in for the maker's framework: a name with its value (the values put into a validation message).
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class NameValuePair<TName, TValue>
    {
        public NameValuePair(TName name, TValue value)
        {
            Name = name;
            Value = value;
        }

        public TName Name { get; }

        public TValue Value { get; }
    }
}
