// Stand-in for the maker's framework: a node of the model tree holding the horizontal languages a search found.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<HorizontalLanguageSearchQueryResultSetModelValueNode, HorizontalLanguageSearchQueryResultSetModel>
    {
    }
}
