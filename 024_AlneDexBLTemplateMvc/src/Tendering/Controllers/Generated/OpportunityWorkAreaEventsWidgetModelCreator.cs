/*
 * Subclasses the generated events widget creator without adding behaviour; the constructor passes
 * the parent model, region item and index unchanged to the base.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
	/// <summary>
	/// InitIncludeModel can be overridden here; the base calls it only when the widget controller
	/// has no model yet, after Index and before the model joins ParentModel.
	/// </summary>
	public class OpportunityWorkAreaEventsWidgetModelCreator: OpportunityWorkAreaEventsWidgetModelCreatorGenerated{

		/// <summary>
		/// 	Constructor.

		/// 	<para/>

		/// 	Initializes the OpportunityWorkAreaEventsWidgetModelCreator with the provided parameters.

		/// </summary>

		

		public OpportunityWorkAreaEventsWidgetModelCreator(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex): base(parentModel, item, itemIndex){
		}

		
	}
}
