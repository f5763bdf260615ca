/*
 * Derives from the generated creator and only passes the parent edit model to its constructor, so
 * LoadModel or InitIncludeModel can be overridden here.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

	public class ReplyAnalysisEditQuestionnaireModelCreator : ReplyAnalysisEditQuestionnaireModelCreatorGenerated
	{

		public ReplyAnalysisEditQuestionnaireModelCreator(ReplyAnalysisEditModel parentModel) : base(parentModel) { }

	}
}
