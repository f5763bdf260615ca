// Stand-in for the maker's framework: a sentence translated by its screen code and scope. No
// translator service is rebuilt, so no sentence has a translation: the value is the default
// text (or, with none, the screen code).
namespace Fenlalio.CommonLibrary.MvcBase.ValueWrappers
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts.Core;

    [Serializable]
    public class TranslatorValueWrapper : ValueWrapperBase<string>
    {
        public string ScreenCode { get; set; }

        // The scope (none: the screen's own).
        public SentenceTypeDataContract? ScopeCode { get; set; }

        // The code of the sentence and the kind of sentence it is (a step's name ...).
        public string SentenceCode { get; set; }

        public ReferenceSentenceType SentenceTypeCode { get; set; }

        public IValueWrapper<string> DefaultValue { get; set; }

        // Set: the text set is the sentence's text from then on.
        public override string Value
        {
            get { return DefaultValue != null && DefaultValue.HasValue ? DefaultValue.Value : ScreenCode; }
            set { DefaultValue = new StringValueWrapper(value); }
        }

        public override string ToString() => Value;

        // The sentence where a text is taken (a message, a format).
        public static implicit operator string(TranslatorValueWrapper sentence) => sentence?.Value;
    }
}
