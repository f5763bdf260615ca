// Stand-in for the product's marketplace entities: the queries on stored request data (the marketplace database is not in this build).
namespace AlneDex.Entities.Marketplace.Tendering
{
    public abstract class RequestDataRepository
    {
        public abstract RequestData GetById(long id);
    }
}
