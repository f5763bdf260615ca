// Stand-in for the maker's framework: the validation rules of an input element written in short (none of the callers gives one).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Collections.Generic;

    public class MVCSimplifiedValidationRulesCollection : List<object>
    {
    }
}
