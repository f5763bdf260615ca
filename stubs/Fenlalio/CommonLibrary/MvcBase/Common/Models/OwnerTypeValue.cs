// Stand-in for the maker's framework: the value of an owner's type. One owner model serves two owners: a saved folder's, whose type
// is one of OwnerTypeDataContract (the user alone, the company, the application: the folders' screens compare and switch on it), and
// a stored document's, whose type is a text naming what owns the document ("Award", "ProcedureRequest", "User" ...). A text that
// names a folder owner's type is that type too; any other text is held as it is, with no folder owner's type.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using System.ComponentModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [TypeConverter(typeof(OwnerTypeValueConverter))]
    public struct OwnerTypeValue : IEquatable<OwnerTypeValue>
    {
        private readonly OwnerTypeDataContract? type;
        private readonly string text;

        public OwnerTypeValue(OwnerTypeDataContract? type, string text)
        {
            this.type = type;
            this.text = text;
        }

        // The folder owner's type (none for a document owner's text that names none).
        public bool HasValue => type.HasValue;

        public OwnerTypeDataContract Value
        {
            get
            {
                if (!type.HasValue)
                    throw new InvalidOperationException("The owner's type is not one of a folder's owner: " + (text ?? "none") + ".");
                return type.Value;
            }
        }

        // The owner's type as a text: the text it was given, else the folder owner type's name (none when it has neither).
        public string Text => text ?? type?.ToString();

        public OwnerTypeDataContract GetValueOrDefault() => type.GetValueOrDefault();

        public static OwnerTypeValue Parse(string text)
        {
            if (string.IsNullOrEmpty(text))
                return new OwnerTypeValue(null, null);
            OwnerTypeDataContract parsed;
            // A number is no folder owner type's name.
            if (char.IsDigit(text[0]) || text[0] == '-' || !Enum.TryParse(text, false, out parsed))
                return new OwnerTypeValue(null, text);
            return new OwnerTypeValue(parsed, text);
        }

        public static implicit operator OwnerTypeValue(string text) => Parse(text);

        public static implicit operator OwnerTypeValue(OwnerTypeDataContract type) => new OwnerTypeValue(type, null);

        public static implicit operator OwnerTypeValue(OwnerTypeDataContract? type) => new OwnerTypeValue(type, null);

        // The one conversion to a type a switch can govern on: the folder owner's type.
        public static implicit operator OwnerTypeDataContract?(OwnerTypeValue value) => value.type;

        // Two folder owners' types are equal by their value (any of its names); two document owners' by their text.
        public bool Equals(OwnerTypeValue other)
        {
            if (type.HasValue || other.type.HasValue)
                return type == other.type;
            return string.Equals(text, other.text, StringComparison.Ordinal);
        }

        public override bool Equals(object obj) => obj is OwnerTypeValue && Equals((OwnerTypeValue)obj);

        public override int GetHashCode() => type.HasValue ? type.Value.GetHashCode() : (text ?? string.Empty).GetHashCode();

        public static bool operator ==(OwnerTypeValue left, OwnerTypeValue right) => left.Equals(right);

        public static bool operator !=(OwnerTypeValue left, OwnerTypeValue right) => !left.Equals(right);

        public override string ToString() => Text ?? string.Empty;
    }
}
