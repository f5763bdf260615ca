// Stand-in for the maker's framework: a fixed decimal number (an amount shown in a currency box, a numeric box's bound).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;
    using System.Globalization;

    [Serializable]
    public class DecimalValueWrapper : IValueWrapper<decimal>, INumericValueWrapper
    {
        object IValueWrapper.Value => Value;

        public DecimalValueWrapper(decimal value)
        {
            Value = value;
        }

        public decimal Value { get; set; }

        public bool HasValue => true;

        public override string ToString()
        {
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
