// Stand-in for the maker's framework: a culture of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CultureRefDataModel : IReferenceDataModel
    {
        public CultureRefDataModel()
        {
            AddChildNode(HtmlCode);
        }

        // The culture's text as HTML.
        public MultiLanguageStringValueNode HtmlCode { get; } = new MultiLanguageStringValueNode();
    }
}
