// Stand-in for the maker's framework: a text formatted from a format string and the values
// read when the text is.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class StringFormatValueWrapper : IValueWrapper<string>
    {
        public StringFormatValueWrapper()
        {
        }

        public StringFormatValueWrapper(string formatString)
        {
            FormatString = new StringValueWrapper(formatString);
        }

        public IValueWrapper<string> FormatString { get; set; }

        public CustomList<IValueWrapper<string>> Values { get; set; } = new CustomList<IValueWrapper<string>>();

        public string Value
        {
            get
            {
                if (FormatString == null || !FormatString.HasValue)
                    return null;
                object[] args = (Values ?? new CustomList<IValueWrapper<string>>())
                    .Select(v => (object)(v != null && v.HasValue ? v.Value : string.Empty)).ToArray();
                return string.Format(FormatString.Value, args);
            }

            // Set: the text is the one set from then on (a format of it alone, its braces kept).
            set
            {
                FormatString = new StringValueWrapper(value?.Replace("{", "{{").Replace("}", "}}"));
                Values = new CustomList<IValueWrapper<string>>();
            }
        }

        public bool HasValue => FormatString != null && FormatString.HasValue;

        public override string ToString() => Value;
    }
}
