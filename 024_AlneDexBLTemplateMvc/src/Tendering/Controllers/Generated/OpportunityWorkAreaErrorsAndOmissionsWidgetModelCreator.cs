/*
 * Subclasses the generated creator without changing its behaviour, passing the parent model, the
 * item and its index straight to the base constructor, so customisation can go here by overriding.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class OpportunityWorkAreaErrorsAndOmissionsWidgetModelCreator : OpportunityWorkAreaErrorsAndOmissionsWidgetModelCreatorGenerated
    {
        public OpportunityWorkAreaErrorsAndOmissionsWidgetModelCreator(OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
        {
        }
    }
}
