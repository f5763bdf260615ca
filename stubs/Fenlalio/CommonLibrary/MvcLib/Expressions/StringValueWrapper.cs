// Stand-in for the maker's framework: a fixed text.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class StringValueWrapper : ValueWrapper<string>, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue, IStringValueWrapper
    {
        // The text read each time it is asked for (a label or a model's value as it is when the page is drawn), until a text is set.
        [NonSerialized]
        private Func<string> getter;

        // A wrapper of a fixed text (a generated screen's static label).
        public static StringValueWrapper StaticInstance(string value)
        {
            return new StringValueWrapper(value);
        }

        public StringValueWrapper()
        {
        }

        // The same, as part 024's supplier plan edit makes its business card's language and culture arguments.
        public static StringValueWrapper CreateStringWrapper(string value)
        {
            return new StringValueWrapper(value);
        }

        // A wrapper of the empty text, a new one each time (a caller may set its value): the support data edit's item columns that
        // an item's kind leaves blank.
        public static StringValueWrapper Empty
        {
            get { return new StringValueWrapper(string.Empty); }
        }

        public StringValueWrapper(string value)
        {
            Value = value;
        }

        // A fixed text with the flag another generator version passes beside it (the general registration's labels, false): no
        // texts file is held, so the text stands as given either way.
        public StringValueWrapper(string value, bool translate)
            : this(value)
        {
        }

        // The same, with the flag first (part 024's opportunity dossier work area's widget titles).
        public StringValueWrapper(bool translate, string value)
            : this(value)
        {
        }

        // A text with the key of its sentence in the texts file (the buyer catalogue bulk action's change paging style link): no texts
        // file is held, so the text stands as given.
        public StringValueWrapper(string value, string textKey)
            : this(value)
        {
            this.textKey = textKey;
        }

        // The key of the text in the texts file: no texts file is held, so without a text set the key stands as the text (as the
        // translator's stand-in shows a sentence's code without its default).
        public string TextKey
        {
            get { return textKey; }
            set
            {
                textKey = value;
                if (Value == null)
                    Value = value;
            }
        }

        private string textKey;

        // A fixed text as another framework version's generated screens name it (expression: part 024's contracts widget's image
        // alt text and url); taken as IConvertible so that it stays apart from the constructor of a text (value), which other
        // screens name: a text is that text.
        public StringValueWrapper(IConvertible expression)
            : this(expression == null ? null : expression.ToString(System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        public StringValueWrapper(Func<string> getter)
        {
            this.getter = getter;
        }

        // A text given with the routine that reads it (part 024's negotiation request edit's empty texts and sentence defaults): the
        // routine's text is the one read, the given text stands where no routine is given. The text is taken as an object, as the provider's
        // expression below, so that a text given with a null key (part 004's Spanish registration's labels) is the text with its key.
        public StringValueWrapper(object value, Func<string> getter)
            : this((string)value)
        {
            this.getter = getter;
        }

        // A text given by its expression, read through the provider each time it is asked for (part 024's procedure edit's feedback
        // icons' texts, its business line's messages).
        public StringValueWrapper(object expression, ExpressionValueProvider provider)
            : this(expression, () => provider.GetValue((string)expression))
        {
        }

        public override string Value
        {
            get { return getter != null ? getter() : base.Value; }
            set { getter = null; base.Value = value; }
        }

        public override string ToString() => Value;

        // As the argument of a trigger: the text, quoted and URL-encoded.
        public string GetArgumentScript() => "'" + System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.UrlEncode(Value ?? string.Empty)) + "'";

        // The text as a trigger's argument (itself).
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue ToMVCViewArgumentValue() => this;

        // A wrapper of the text this one holds now (part 024's negotiation reply edit gives a label its own copy).
        public StringValueWrapper GetCopy() => new StringValueWrapper(Value);

        public static implicit operator StringValueWrapper(string value) => new StringValueWrapper(value);

        // A string node as a text (the company feedback management's lookups cast their hidden value's node): its value as it is
        // when read.
        public static explicit operator StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode node) =>
            new StringValueWrapper(() => node == null ? null : node.Value);
    }
}
