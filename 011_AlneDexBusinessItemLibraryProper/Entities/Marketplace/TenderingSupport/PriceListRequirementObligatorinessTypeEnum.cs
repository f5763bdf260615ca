// Stand-in for the product's marketplace entities: whether a line must answer an extra requirement of a price list.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public enum PriceListRequirementObligatorinessTypeEnum
    {
        Mandatory,
        Optional
    }
}
