// Stand-in for the maker's framework: the generated base of PageIdentificationModel (a page an object context applies to).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class PageIdentificationModelGenerated : MVCInstanceModelBase
    {
        protected PageIdentificationModelGenerated()
        {
            PageId = new StringValueNode();
            AddChildNode(PageId);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            IsSelected = new BooleanValueNode();
            AddChildNode(IsSelected);
        }

        public StringValueNode PageId { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public BooleanValueNode IsSelected { get; set; }
    }
}
