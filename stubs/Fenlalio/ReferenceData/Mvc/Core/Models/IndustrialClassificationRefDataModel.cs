// Stand-in for the maker's framework: an entry of the industrialclassification reference data as the screens show it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class IndustrialClassificationRefDataModel
    {
        public StringValueNode Code { get; set; } = new StringValueNode();

        public StringValueNode ParentCode { get; set; } = new StringValueNode();

        public StringValueNode HtmlCode { get; set; } = new StringValueNode();

        public MultiLanguageStringValueNode Description { get; set; } = new MultiLanguageStringValueNode();

        public BooleanValueNode NotSelectable { get; set; } = new BooleanValueNode();
    }
}
