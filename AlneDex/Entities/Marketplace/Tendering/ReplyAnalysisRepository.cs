// Stand-in for the product's marketplace entities: the queries on stored reply analyses (the marketplace database is not in this build).
namespace AlneDex.Entities.Marketplace.Tendering
{
    public abstract class ReplyAnalysisRepository
    {
        public abstract ReplyAnalysis GetByInboxEnvelopeLotId(long inboxEnvelopeLotId);
    }
}
