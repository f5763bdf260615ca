/*
 * Makes the bulk-action value node concrete, keeping the empty constructor and the one taking a
 * model as plain forwards to the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	[Serializable]
	public class OpportunityDossierManagementBulkActionModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierManagementBulkActionModelValueNodeGenerated
	{
		public OpportunityDossierManagementBulkActionModelValueNode() : base()
		{
		}

		public OpportunityDossierManagementBulkActionModelValueNode(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel value) : base(value)
		{
		}
	}

}
