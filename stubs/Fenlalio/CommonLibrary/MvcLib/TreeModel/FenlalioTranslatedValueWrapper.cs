// Stand-in for the maker's framework: a text known by its sentence code, with the text shown where the code has no translation.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public class FenlalioTranslatedValueWrapper : StringValueWrapper
    {
        public FenlalioTranslatedValueWrapper(string sentenceCode, string originalText)
            : base(originalText)
        {
            SentenceCode = sentenceCode;
        }

        public string SentenceCode { get; }
    }
}
