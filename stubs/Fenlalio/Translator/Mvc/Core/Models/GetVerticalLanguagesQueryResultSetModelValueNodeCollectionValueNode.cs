// Stand-in for the maker's framework: a node of the model tree holding a list of vertical languages.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>
    {
    }
}
