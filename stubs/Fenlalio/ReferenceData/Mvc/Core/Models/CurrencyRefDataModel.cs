// Stand-in for the maker's framework: a currency of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CurrencyRefDataModel : Generated.CurrencyRefDataModelGenerated
    {
        public CurrencyRefDataModel()
        {
            AddChildNode(NumericCode);
            AddChildNode(NumberOfDecimalDigits);
            AddChildNode(HtmlCode);
            AddChildNode(IsRepeated);
        }

        // The ISO number of the currency, its decimals and its sign as HTML.
        public StringValueNode NumericCode { get; } = new StringValueNode();

        public Int32ValueNode NumberOfDecimalDigits { get; } = new Int32ValueNode();

        public MultiLanguageStringValueNode HtmlCode { get; } = new MultiLanguageStringValueNode();

        public BooleanValueNode IsRepeated { get; } = new BooleanValueNode();
    }
}
