// Stand-in for the product's marketplace entities: the queries on stored procedure requests (the marketplace database is not in this build).
namespace AlneDex.Entities.Marketplace.Tendering
{
    public abstract class ProcedureRequestRepository
    {
        public abstract ProcedureRequest GetById(long id);
    }
}
