// Stand-in for the product's marketplace entities: the queries on stored outline containers (the marketplace database is not in this build).
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public abstract class BusinessItemOutlineContainerRepository
    {
        public abstract BusinessItemOutlineContainer GetById(long id);
    }
}
