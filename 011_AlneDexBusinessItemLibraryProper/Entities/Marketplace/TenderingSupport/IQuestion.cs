// Stand-in for the product's marketplace entities: a question of a procedure's documents.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public interface IQuestion
    {
        long Id { get; }
    }
}
