/*
 * Provides the concrete bulk-action model; its constructor passes both optional enums to the base,
 * where null reads back as Decline or Default.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierManagementBulkActionModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierManagementBulkActionModelGenerated
	{
		public OpportunityDossierManagementBulkActionModel(OpportunityDossierManagementBulkActionInitActionEnum? initAction, OpportunityDossierManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}

}
