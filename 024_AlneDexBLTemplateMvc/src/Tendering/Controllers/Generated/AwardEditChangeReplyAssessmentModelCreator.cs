/*
 * A subclass of AwardEditChangeReplyAssessmentModelCreatorGenerated that adds no behaviour and
 * only passes the parent award edit model to the base constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModelAttributes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class AwardEditChangeReplyAssessmentModelCreator : AwardEditChangeReplyAssessmentModelCreatorGenerated
	{
		//include -> AwardEditChangeReplyAssessmentModelCreator
		//constructor
		public AwardEditChangeReplyAssessmentModelCreator(AwardEditModel parentModel) : base(parentModel)
		{
		}

	}
}
