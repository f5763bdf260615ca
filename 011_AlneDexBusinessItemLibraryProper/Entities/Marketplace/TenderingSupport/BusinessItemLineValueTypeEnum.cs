// Stand-in for the product's marketplace entities: where a value of a price list line comes from.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public enum BusinessItemLineValueTypeEnum
    {
        Request,
        Total,
        QuantityValue,
        StringValue,
        DecimalValue,
        PriceValue,
        BooleanValue,
        DateValue,
        DateTimeValue
    }
}
