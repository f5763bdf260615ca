// Stand-in for the product's marketplace entities: the queries on stored business item outlines (the marketplace database is not in this build).
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public abstract class BusinessItemOutlineRepository
    {
        public abstract EntityList<BusinessItemOutline> GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerId(GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerIdQueryParameters parameters);

        public abstract OutlineLotValueQueryResultSet GetLotByQuestionId(long questionId);

        public abstract BusinessItemOutline GetByIdentifier(long containerId, string identifier);

        /// <summary>
        /// The question outline of the given business item.
        /// </summary>
        public abstract BusinessItemOutline GetByBusinessItemId(long businessItemId);
    }
}
