// Stand-in for the product's marketplace entities: the queries on stored price list lines (the marketplace database is not in this build).
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public abstract class BusinessItemLineRepository
    {
        public abstract BusinessItemLine GetByIdentifier(long businessItemId, string identifier);

        public abstract BusinessItemLine GetTotalLine(long businessItemId);

        /// <summary>The lines below the given line, at every depth.</summary>
        public abstract EntityList<BusinessItemLine> GetLineDescendants(BusinessItemLine line);
    }
}
