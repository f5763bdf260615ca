/*
 * Concrete clarifications include creator that only forwards the parent work-area model, the
 * region item and its index to the generated base constructor, so overrides of the base's virtual
 * LoadModel or InitIncludeModel can go here.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public class OpportunityWorkAreaClarificationsWidgetModelCreator : OpportunityWorkAreaClarificationsWidgetModelCreatorGenerated
    {
        public OpportunityWorkAreaClarificationsWidgetModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
        {
		}	
    }
}
