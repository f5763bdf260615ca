/*
 * Makes the generated always-valid validator concrete so it can be instantiated; it adds no rules.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierFromScratchModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierFromScratchModelValidatorGenerated
	{
		public OpportunityDossierFromScratchModelValidator() : base()
		{
		}
	}

}
