/*
 * Provides the concrete OpportunityDossierFromScratchModel, whose only constructor forwards the
 * optional init action and perspective unchanged to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierFromScratchModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierFromScratchModelGenerated
	{
		public OpportunityDossierFromScratchModel(OpportunityDossierFromScratchInitActionEnum? initAction, OpportunityDossierFromScratchPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}

}
