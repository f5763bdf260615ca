// Stand-in for the product's marketplace entities: the supplier's side of a price list question.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class PriceListQuestionSupplierRepository : PriceListQuestionRepositoryBase
    {
    }
}
