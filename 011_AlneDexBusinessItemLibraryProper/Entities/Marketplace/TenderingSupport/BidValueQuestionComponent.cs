// Stand-in for the product's marketplace entities: one question summed into the bid value, by PIM id and lot.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BidValueQuestionComponent
    {
        public string PimId { get; set; }

        public string LotIdentifier { get; set; }
    }
}
