/*
 * Makes the generated value-node collection for the bulk-action model concrete; its constructor
 * only calls the base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierManagementBulkActionModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		public OpportunityDossierManagementBulkActionModelValueNodeCollectionValueNode() : base()
		{
		}
	}

}
