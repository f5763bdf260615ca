// Stand-in for the maker's framework: the name of a reference data entry: its text (Value) and
// its texts in other languages.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RefDataNameValueNode : StringValueNode
    {
        // Texts by language code.
        public Dictionary<string, string> Translations { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // The text in the given language; with none, the name's own text.
        public string GetValueFromCulture(string languageCode)
        {
            string text;
            return languageCode != null && Translations.TryGetValue(languageCode, out text) ? text : Value;
        }
    }
}
