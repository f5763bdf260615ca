// Stand-in for the maker's framework: a value node holding a text in several languages.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    public class MultiLanguageStringValueNode : ValueNodeBase<MultiLanguageDataContractValueCollection<string>, INode>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>
    {
        // The language the node's field shows and edits (the screen's language selector sets it).
        public string DesiredLanguage { get; set; }

        // As a text: the value in the desired language (the first one when it has none in that language).
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return GetValueFromCulture(DesiredLanguage, true); }
            set { SetValueFromCulture(DesiredLanguage, value); }
        }

        // The key the texts are kept under (the code of what they name: part 024's procedure edit finds a schedule's opening date
        // by its definition's key).
        public StringValueNode Key { get; set; } = new StringValueNode();

        // The text shown where the node has none in the desired language: the first text it holds.
        public string DefaultValue => Value?.FirstOrDefault()?.Value;

        // The value in the desired language (the first one, when useFirstAsDefault, if it has none in that language).
        public string GetValueFromCulture(bool useFirstAsDefault)
        {
            return GetValueFromCulture(DesiredLanguage, useFirstAsDefault);
        }

        // The text in the given culture's language.
        public string GetValueFromCulture(System.Globalization.CultureInfo culture)
        {
            return GetValueFromCulture(culture?.Name);
        }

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

        // The text in the given language: replaces the one held in that language, else is added.
        public void SetValueFromCulture(string languageCode, string text)
        {
            MultiLanguageDataContractValueCollection<string> values = Value ?? new MultiLanguageDataContractValueCollection<string>();
            MultiLanguageDataContractValue<string> match = values.FirstOrDefault(v => string.Equals(v.Language, languageCode, StringComparison.OrdinalIgnoreCase));
            if (match != null)
                match.Value = text;
            else
                values.Add(new MultiLanguageDataContractValue<string> { Language = languageCode, Value = text });
            Value = values;
        }

        // The text in the desired language; none (null) takes that language's text away (no value when none is left).
        public void SetValue(string text)
        {
            if (text != null)
            {
                SetValueFromCulture(DesiredLanguage, text);
                return;
            }
            if (Value == null)
                return;
            Value.RemoveAll(v => string.Equals(v.Language, DesiredLanguage, StringComparison.OrdinalIgnoreCase));
            if (Value.Count == 0)
                Value = null;
        }

        // As a text (a field bound to the node shows it): the text in the desired language, else the first one.
        public override string ToString() => GetValueFromCulture(true) ?? string.Empty;

        // As a text node (a generated option list casts a location's description to one: part 024's invite more suppliers dialog's
        // countries): the text in the desired language, else the first one.
        public static explicit operator ValueNodeBase<string, INode>(MultiLanguageStringValueNode node) => node == null ? null : new StringValueNode(node.GetValueFromCulture(true));

        // Every text held, each with its language (a node list of them, as the terms of use version edit reads it).
        public NodeBase<LocalizedStringValueNode> GetAllValues()
        {
            var values = new NodeBase<LocalizedStringValueNode>();
            foreach (MultiLanguageDataContractValue<string> value in Value ?? Enumerable.Empty<MultiLanguageDataContractValue<string>>())
                values.AddChildNode(new LocalizedStringValueNode(value.Value, value.Language));
            return values;
        }
    }
}
