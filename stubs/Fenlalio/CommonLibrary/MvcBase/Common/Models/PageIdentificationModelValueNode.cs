// Stand-in for the maker's framework: a node of the model tree holding a PageIdentificationModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PageIdentificationModelValueNode : MVCModelValueNodeBase<PageIdentificationModel>
    {
        public PageIdentificationModelValueNode()
        {
        }

        public PageIdentificationModelValueNode(PageIdentificationModel value)
            : base(value)
        {
        }

        // The page id of the page it holds.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PageId => Value?.PageId;
    }
}
