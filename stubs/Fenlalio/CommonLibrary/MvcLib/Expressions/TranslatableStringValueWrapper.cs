// Stand-in for the maker's framework: a text to be translated before it is shown (a sentence's placeholder value that the
// screens send to the page as text).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class TranslatableStringValueWrapper : StringValueWrapper
    {
    }
}
