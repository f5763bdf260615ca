// Stand-in for the maker's framework: a node of the model tree holding a vertical language (GetVerticalLanguagesQueryResultSetModel).
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetVerticalLanguagesQueryResultSetModelValueNode : MVCModelValueNodeBase<GetVerticalLanguagesQueryResultSetModel>
    {
        public GetVerticalLanguagesQueryResultSetModelValueNode()
        {
        }

        public GetVerticalLanguagesQueryResultSetModelValueNode(GetVerticalLanguagesQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
