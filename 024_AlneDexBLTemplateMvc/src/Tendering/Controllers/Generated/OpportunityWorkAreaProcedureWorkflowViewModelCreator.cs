/*
 * Binds a procedure workflow view into an opportunity work area. The class adds nothing to its
 * base: the constructor hands the parent model, the step item and the item's index straight on,
 * and all loading logic comes from the base type.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Resources = AlneDex.BLTemplate.Mvc.Tendering.Resources;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class OpportunityWorkAreaProcedureWorkflowViewModelCreator : OpportunityWorkAreaProcedureWorkflowViewModelCreatorGenerated
	{
		public OpportunityWorkAreaProcedureWorkflowViewModelCreator(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
		{
		}
	}
}
