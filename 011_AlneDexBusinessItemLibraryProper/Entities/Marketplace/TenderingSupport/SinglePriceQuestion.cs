// Stand-in for the product's marketplace entities: a question answered with one price.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class SinglePriceQuestion : IQuestion
    {
        public long Id { get; set; }
    }
}
