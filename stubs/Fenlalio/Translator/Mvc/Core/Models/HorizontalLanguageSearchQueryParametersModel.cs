// Stand-in for the maker's framework: the search criteria of the translator's horizontal languages.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;

    [Serializable]
    public class HorizontalLanguageSearchQueryParametersModel : Generated.HorizontalLanguageSearchQueryParametersModelGenerated
    {
    }
}
