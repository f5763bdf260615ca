// Stand-in for the maker's framework: a node of the model tree holding a HorizontalLanguageSearchQueryResultSetModel.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class HorizontalLanguageSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<HorizontalLanguageSearchQueryResultSetModel>
    {
        public HorizontalLanguageSearchQueryResultSetModelValueNode()
        {
        }

        public HorizontalLanguageSearchQueryResultSetModelValueNode(HorizontalLanguageSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
