// Stand-in for the maker's framework: a text formatted from a format string and the values
// read when the text is; a kind of text wrapper (a validator tests a text wrapper for it).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class StringFormatValueWrapper : StringValueWrapper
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

        // The page of sentences that a format argument's text is read from, for the arguments whose page is known.
        public System.Collections.Generic.Dictionary<IValueWrapper<string>, string> Pages { get; } = new System.Collections.Generic.Dictionary<IValueWrapper<string>, string>();

        public bool HasPage(IValueWrapper<string> argument)
        {
            return argument != null && Pages.ContainsKey(argument);
        }

        public string GetPage(IValueWrapper<string> argument)
        {
            return Pages[argument];
        }

        public override string Value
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
    }
}
