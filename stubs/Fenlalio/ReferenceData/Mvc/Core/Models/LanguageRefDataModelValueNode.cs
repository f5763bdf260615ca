// Stand-in for the maker's framework: a node of the model tree holding a LanguageRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LanguageRefDataModelValueNode : MVCModelValueNodeBase<LanguageRefDataModel>
    {
        public LanguageRefDataModelValueNode()
        {
        }

        public LanguageRefDataModelValueNode(LanguageRefDataModel value)
            : base(value)
        {
        }
    }
}
