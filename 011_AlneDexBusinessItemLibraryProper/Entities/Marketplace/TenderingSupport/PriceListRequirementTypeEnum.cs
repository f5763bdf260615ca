// Stand-in for the product's marketplace entities: the kind of value an extra requirement of a price list asks for.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public enum PriceListRequirementTypeEnum
    {
        Int
    }
}
