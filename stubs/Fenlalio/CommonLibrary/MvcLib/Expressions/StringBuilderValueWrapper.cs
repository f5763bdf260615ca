// Stand-in for the maker's framework: a text made of several texts, joined when it is read.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class StringBuilderValueWrapper : IValueWrapper<string>
    {
        object IValueWrapper.Value => Value;

        public CustomList<IValueWrapper<string>> Values { get; set; } = new CustomList<IValueWrapper<string>>();

        // Set: the text is the one set from then on.
        public string Value
        {
            get { return string.Concat(Values.Where(v => v != null && v.HasValue).Select(v => v.Value)); }
            set { Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(value)); }
        }

        public bool HasValue => Values.Any(v => v != null && v.HasValue);

        public override string ToString() => Value;
    }
}
