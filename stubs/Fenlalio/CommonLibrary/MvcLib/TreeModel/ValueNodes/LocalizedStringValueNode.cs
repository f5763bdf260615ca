// Stand-in for the maker's framework: a value node holding a text in one language.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class LocalizedStringValueNode : ValueNodeBase<string>
    {
        public LocalizedStringValueNode(string value, string language)
            : base(value)
        {
            Language = language;
        }

        // The code of the text's language.
        public string Language { get; set; }

        // The node read as its text (no node: no text).
        public static implicit operator string(LocalizedStringValueNode node) => node?.Value;

        // The node read as a text node of its text (no node: none; the support data item dialog reads a description so).
        public static explicit operator StringValueNode(LocalizedStringValueNode node) => node == null ? null : new StringValueNode(node.Value);
    }
}
