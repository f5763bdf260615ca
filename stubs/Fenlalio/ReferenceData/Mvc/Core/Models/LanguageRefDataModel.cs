// Stand-in for the maker's framework: a language of the reference data, as the buyer dossier edit model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LanguageRefDataModel : Generated.LanguageRefDataModelGenerated
    {
        public LanguageRefDataModel()
        {
            AddChildNode(HtmlCode);
        }

        // The language's name as HTML (the buyer dossier's language options show it).
        public StringValueNode HtmlCode { get; } = new StringValueNode();
    }
}
