// Stand-in for the maker's framework: a node of the model tree holding a HorizontalLanguageSearchQueryParametersModel.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class HorizontalLanguageSearchQueryParametersModelValueNode : MVCModelValueNodeBase<HorizontalLanguageSearchQueryParametersModel>
    {
        public HorizontalLanguageSearchQueryParametersModelValueNode()
        {
        }

        public HorizontalLanguageSearchQueryParametersModelValueNode(HorizontalLanguageSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
