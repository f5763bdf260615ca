/*
 * Makes the generated bulk-action model collection concrete; its constructor only calls the base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierManagementBulkActionModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierManagementBulkActionModelCollectionGenerated
	{
		public OpportunityDossierManagementBulkActionModelCollection() : base()
		{
		}
	}

}
