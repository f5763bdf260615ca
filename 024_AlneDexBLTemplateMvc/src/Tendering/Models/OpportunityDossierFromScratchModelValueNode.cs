/*
 * Makes the generated value node for OpportunityDossierFromScratchModel concrete, keeping both
 * constructors as plain forwards to the base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierFromScratchModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierFromScratchModelValueNodeGenerated
	{
		public OpportunityDossierFromScratchModelValueNode() : base()
		{
		}

		public OpportunityDossierFromScratchModelValueNode(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel value) : base(value)
		{
		}
	}

}
