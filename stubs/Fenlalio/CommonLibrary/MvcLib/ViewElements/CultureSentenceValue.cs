// Stand-in for the maker's framework: a part of a formatted sentence, with the culture it is written in (the generated code writes
// an element's parts into its "data-sentencevalues" attribute, for the client to translate).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;

    [Serializable]
    public class CultureSentenceValue
    {
        public CultureSentenceValue(string cultureCode, string value)
        {
            CultureCode = cultureCode;
            Value = value;
        }

        public string CultureCode { get; set; }

        public string Value { get; set; }
    }
}
