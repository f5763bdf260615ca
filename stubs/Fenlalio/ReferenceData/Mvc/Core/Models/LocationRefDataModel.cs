// Stand-in for the maker's framework: an entry of the location reference data as the screens show it (a model of the tree, so
// that a screen's auto-complete lists it).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LocationRefDataModel : Generated.LocationRefDataModelGenerated
    {
        public override StringValueNode Code { get; set; } = new StringValueNode();

        // The location's id (the document template edit's countries are told apart by it).
        public Int64ValueNode Id { get; set; } = new Int64ValueNode();

        public StringValueNode ParentCode { get; set; } = new StringValueNode();

        public StringValueNode HtmlCode { get; set; } = new StringValueNode();

        // The version and norm of the location list the entry belongs to.
        public StringValueNode Version { get; set; } = new StringValueNode();

        public StringValueNode Norm { get; set; } = new StringValueNode();

        public override MultiLanguageStringValueNode Description { get; set; } = new MultiLanguageStringValueNode();

        public BooleanValueNode NotSelectable { get; set; } = new BooleanValueNode();

        // The depth of the entry in the tree (1 for a country, 2 for a city below it ...).
        public Int32ValueNode Level { get; set; } = new Int32ValueNode();

        // The entry above this one (none at the top of the tree).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<LocationRefDataModel> ParentLocation { get; set; } = new Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<LocationRefDataModel>();

        // The country's telephone calling code (the user edit's SMS number offers them).
        public StringValueNode CallingCode { get; set; } = new StringValueNode();
    }
}
