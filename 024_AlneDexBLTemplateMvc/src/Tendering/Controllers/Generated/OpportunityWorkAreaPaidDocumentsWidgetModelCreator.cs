/*
 * Subclasses the generated paid-documents widget creator without adding behaviour; the constructor
 * passes the parent model, region item and index unchanged to the base.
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
	/// The base pads PaidDocumentsWidgetModelKey with empty nodes up to ItemIndex and stores the
	/// new model's key there; an InitIncludeModel override here runs only before that.
	/// </summary>
	public class OpportunityWorkAreaPaidDocumentsWidgetModelCreator: OpportunityWorkAreaPaidDocumentsWidgetModelCreatorGenerated{

		/// <summary>
		/// 	Constructor.

		/// 	<para/>

		/// 	Initializes the OpportunityWorkAreaPaidDocumentsWidgetModelCreator with the provided parameters.

		/// </summary>

		

		public OpportunityWorkAreaPaidDocumentsWidgetModelCreator(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex): base(parentModel, item, itemIndex){
		}

		
	}
}
