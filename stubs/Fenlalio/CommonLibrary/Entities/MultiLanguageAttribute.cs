// Stand-in for the maker's framework: a value kept in several languages (language code -> value), as an
// entity's multi-language attribute; it converts to and from the contracts' value collection.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    public class MultiLanguageAttribute<T> : Dictionary<string, T>
    {
        public MultiLanguageAttribute()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public static implicit operator MultiLanguageAttribute<T>(MultiLanguageDataContractValueCollection<T> values)
        {
            if (values == null)
                return null;
            var attribute = new MultiLanguageAttribute<T>();
            foreach (MultiLanguageDataContractValue<T> value in values)
                attribute[value.Language ?? string.Empty] = value.Value;
            return attribute;
        }

        public static implicit operator MultiLanguageDataContractValueCollection<T>(MultiLanguageAttribute<T> attribute)
        {
            if (attribute == null)
                return null;
            var values = new MultiLanguageDataContractValueCollection<T>();
            foreach (KeyValuePair<string, T> pair in attribute)
                values.Add(new MultiLanguageDataContractValue<T> { Language = pair.Key, Value = pair.Value });
            return values;
        }
    }
}
