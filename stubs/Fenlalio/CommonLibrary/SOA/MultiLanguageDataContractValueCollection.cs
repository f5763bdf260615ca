// Stand-in for the maker's framework: a translated text, one value per language.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [CollectionDataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class MultiLanguageDataContractValueCollection<T> : Fenlalio.CommonLibrary.Collections.CustomList<MultiLanguageDataContractValue<T>>,
        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>
    {
        // The values, one per language (as the models adapters read them).
        public IEnumerable<MultiLanguageDataContractValue<T>> Items => this;

        // A single value: the value in the language of the request.
        public static implicit operator MultiLanguageDataContractValueCollection<T>(T value)
        {
            var values = new MultiLanguageDataContractValueCollection<T>();
            values.Add(new MultiLanguageDataContractValue<T> { Language = System.Globalization.CultureInfo.CurrentUICulture.Name, Value = value });
            return values;
        }

        // Read as text: the value in the signed-in user's language (the first value there is when it has none in that language).
        public static implicit operator string(MultiLanguageDataContractValueCollection<T> values)
        {
            if (values == null || values.Count == 0)
                return null;
            return values.CurrentValue?.ToString();
        }

        // Read as a text node (a registry document's custom name shown as its name): a node holding that text.
        public static explicit operator Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(MultiLanguageDataContractValueCollection<T> values)
        {
            return values == null ? null : new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode((string)values);
        }

        // As a text wrapper (part 024's procedure edit gives a currency's description as an option's text): the text read as above;
        // set, the value in the signed-in user's language.
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return this; }
            set
            {
                string language = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext?.CurrentLanguage;
                RemoveAll(v => string.Equals(v.Language, language, StringComparison.OrdinalIgnoreCase));
                Add(new MultiLanguageDataContractValue<T> { Language = language, Value = (T)(object)value });
            }
        }

        object Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper.Value => (string)this;

        // The text read as above, upper-cased (part 024's plan management matches a country's name to the typed text).
        public string ToUpper() => ((string)this)?.ToUpper();

        bool Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper.HasValue => Count > 0;

        // The value in the signed-in user's language (the first value there is when it has none in that language; none when empty).
        public T CurrentValue
        {
            get
            {
                if (Count == 0)
                    return default(T);
                string language = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext?.CurrentLanguage;
                return (Find(v => string.Equals(v.Language, language, StringComparison.OrdinalIgnoreCase)) ?? this[0]).Value;
            }
        }
    }
}
