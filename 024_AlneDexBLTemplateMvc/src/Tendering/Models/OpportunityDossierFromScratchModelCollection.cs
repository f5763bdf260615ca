/*
 * Makes the generated NodeBase-derived collection type concrete; its constructor only calls the
 * base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierFromScratchModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierFromScratchModelCollectionGenerated
	{
		public OpportunityDossierFromScratchModelCollection() : base()
		{
		}
	}

}
