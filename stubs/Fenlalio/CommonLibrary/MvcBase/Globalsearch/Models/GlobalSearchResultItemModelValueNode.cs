// Stand-in for the maker's framework: a node of the model tree holding a GlobalSearchResultItemModel.
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GlobalSearchResultItemModelValueNode : MVCModelValueNodeBase<GlobalSearchResultItemModel>
    {
        public GlobalSearchResultItemModelValueNode(GlobalSearchResultItemModel value)
            : base(value)
        {
        }
    }
}
