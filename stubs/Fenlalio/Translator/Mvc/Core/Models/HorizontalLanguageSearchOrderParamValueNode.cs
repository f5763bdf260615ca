// Stand-in for the maker's framework: a value node holding a HorizontalLanguageSearchOrderParamDataContract.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Services.Contracts.Core;

    [Serializable]
    public class HorizontalLanguageSearchOrderParamValueNode : EnumValueNodeBase<HorizontalLanguageSearchOrderParamDataContract>
    {
        public HorizontalLanguageSearchOrderParamValueNode()
        {
        }

        public HorizontalLanguageSearchOrderParamValueNode(HorizontalLanguageSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
