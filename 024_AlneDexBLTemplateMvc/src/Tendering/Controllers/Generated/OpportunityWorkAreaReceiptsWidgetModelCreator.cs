/*
 * Passes the opportunity work area model, region item and item index unchanged to the base creator
 * for the receipts widget, adding no behaviour of its own.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public class OpportunityWorkAreaReceiptsWidgetModelCreator : OpportunityWorkAreaReceiptsWidgetModelCreatorGenerated {
        public OpportunityWorkAreaReceiptsWidgetModelCreator(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) : 
                base(parentModel, item, itemIndex) {
        }
    }
}
