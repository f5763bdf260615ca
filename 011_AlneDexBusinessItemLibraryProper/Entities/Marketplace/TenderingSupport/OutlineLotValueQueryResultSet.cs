// Stand-in for the product's marketplace entities: the lot of a question's outline, as the query returns it.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class OutlineLotValueQueryResultSet
    {
        public string LotCode { get; set; }
    }
}
