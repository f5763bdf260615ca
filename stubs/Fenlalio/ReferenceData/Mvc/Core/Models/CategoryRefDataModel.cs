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

        // The language the entry's description is shown in when the user's has none.
        public StringValueNode DefaultLanguage { get; set; } = new StringValueNode();

        public BooleanValueNode HasChilds { get; set; } = new BooleanValueNode(false);

        // The entry may not be chosen where the categorization rule is interests (or main category).
        public BooleanValueNode NotSelectableForInterests { get; set; } = new BooleanValueNode(false);

        public BooleanValueNode NotSelectableForMainCategory { get; set; } = new BooleanValueNode(false);

        // Whether the tree shows the entry; no value counts as shown.
        public BooleanValueNode VisibleNode { get; set; } = new BooleanValueNode();

        // The entry's number (part 024's contract company selection removes a search category by it).
        public Int64ValueNode Id { get; set; } = new Int64ValueNode();
    }
}
