// Stand-in for the maker's framework: reads an owner's type posted as a text (a folder owner's type name or number, or a document
// owner's text) for the model binder.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class OwnerTypeValueConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);
            int number;
            // A folder owner's type posted by its number.
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return (OwnerTypeValue)(OwnerTypeDataContract)number;
            return OwnerTypeValue.Parse(text);
        }
    }
}
