// Stand-in for the maker's framework: a value node holding a text in several languages.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    public class MultiLanguageStringValueNode : ValueNodeBase<MultiLanguageDataContractValueCollection<string>, INode>
    {
        // The text in the given language; with none, the first text there is when useFirstAsDefault.
        public string GetValueFromCulture(string languageCode, bool useFirstAsDefault = false)
        {
            if (Value == null)
                return null;
            MultiLanguageDataContractValue<string> match = Value.FirstOrDefault(v => string.Equals(v.Language, languageCode, StringComparison.OrdinalIgnoreCase));
            if (match == null && useFirstAsDefault)
                match = Value.FirstOrDefault();
            return match?.Value;
        }
    }
}
