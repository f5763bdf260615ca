// Stand-in for the maker's framework: a time zone of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class TimeZoneRefDataModel : IReferenceDataModel
    {
        public TimeZoneRefDataModel()
        {
            AddChildNode(HtmlCode);
        }

        // The time zone's text as HTML.
        public StringValueNode HtmlCode { get; } = new StringValueNode();
    }
}
