// Stand-in for the maker's framework: the text of a selected option (a sentence's placeholder value that the screens send to the
// page as text).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class StringSelectionValueWrapper : StringValueWrapper
    {
    }
}
