/*
 * Makes the generated value-node collection for OpportunityDossierFromScratchModel concrete; its
 * parameterless constructor just calls the base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierFromScratchModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierFromScratchModelValueNodeCollectionValueNodeGenerated
	{
		public OpportunityDossierFromScratchModelValueNodeCollectionValueNode() : base()
		{
		}
	}

}
