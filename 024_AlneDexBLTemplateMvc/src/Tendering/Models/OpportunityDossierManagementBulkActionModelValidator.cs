/*
 * Concrete validator the bulk-action model installs in its constructor; it inherits an OnValidate
 * that accepts every node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierManagementBulkActionModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierManagementBulkActionModelValidatorGenerated
	{
		public OpportunityDossierManagementBulkActionModelValidator() : base()
		{
		}
	}

}
