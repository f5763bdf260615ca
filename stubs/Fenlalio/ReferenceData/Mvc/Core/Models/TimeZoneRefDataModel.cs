// Stand-in for the maker's framework: a time zone of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class TimeZoneRefDataModel : Generated.TimeZoneRefDataModelGenerated
    {
        public TimeZoneRefDataModel()
        {
            AddChildNode(HtmlCode);
            AddChildNode(Subdivisions);
            AddChildNode(Order);
        }

        // The time zone's text as HTML.
        public MultiLanguageStringValueNode HtmlCode { get; } = new MultiLanguageStringValueNode();

        // The regions the time zone covers and its place in the list.
        public StringValueNode Subdivisions { get; } = new StringValueNode();

        public Int32ValueNode Order { get; } = new Int32ValueNode();
    }
}
