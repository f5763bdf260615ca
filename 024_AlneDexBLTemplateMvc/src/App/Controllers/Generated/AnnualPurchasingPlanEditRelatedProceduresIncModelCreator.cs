/*
 * Passes the parent edit model, one search result item and that item's index unchanged to the
 * generated base class, which builds and binds the related-procedures include; this class adds no
 * behavior of its own.
 */
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
   
    public class AnnualPurchasingPlanEditRelatedProceduresIncModelCreator : AnnualPurchasingPlanEditRelatedProceduresIncModelCreatorGenerated
    {
        public AnnualPurchasingPlanEditRelatedProceduresIncModelCreator(AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel parentModel,
            AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int itemIndex)
			: base(parentModel, item, itemIndex)
        {

        }

    }
}
