/*
 * Binds the ride display's questionnaire include to its generated creator without changing any
 * behaviour, so overrides of LoadModel or InitIncludeModel can go here instead of into the
 * generated base class.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class RideDisplayQuestionnaireModelCreator : RideDisplayQuestionnaireModelCreatorGenerated
	{
		/// <summary>
		/// The parent model is handed to the base constructor, which stores it in ParentModel for
		/// later LoadModel calls.
		/// </summary>
		public RideDisplayQuestionnaireModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel parentModel) : base(parentModel)
		{
		}
	}
}
