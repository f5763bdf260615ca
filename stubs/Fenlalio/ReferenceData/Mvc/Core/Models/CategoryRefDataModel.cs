// Stand-in for the maker's framework: an entry of a category reference data (a code of a
// catalogue version) as the screens show it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CategoryRefDataModel
    {
        public StringValueNode Code { get; set; } = new StringValueNode();

        public StringValueNode ParentCode { get; set; } = new StringValueNode();

        public StringValueNode CategoryTypeCode { get; set; } = new StringValueNode();

        public StringValueNode Norm { get; set; } = new StringValueNode();

        public StringValueNode Version { get; set; } = new StringValueNode();

        public MultiLanguageStringValueNode Description { get; set; } = new MultiLanguageStringValueNode();
    }
}
