/*
 * Supplies the concrete bulk-action model classes, each forwarding its constructor to the matching
 * abstract base without adding members. The model therefore keeps all behaviour of
 * SupplierEvaluationQuestManagementBulkActionModelGenerated, including lazy enum defaults, child
 * node registration and dirtiness tracking.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	
	
	[Serializable]
    public class SupplierEvaluationQuestManagementBulkActionModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SupplierEvaluationQuestManagementBulkActionModelGenerated
    {
		/// <summary>
		/// Null arguments are stored unchanged by the base, so InitAction reads as Delete on first
		/// access and CurrentPerspective reads as Default while left unset.
		/// </summary>
		public SupplierEvaluationQuestManagementBulkActionModel(Nullable<SupplierEvaluationQuestManagementBulkActionInitActionEnum> initAction, Nullable<SupplierEvaluationQuestManagementBulkActionPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
    }
	
	
	[Serializable]
	public class SupplierEvaluationQuestManagementBulkActionModelValueNode : SupplierEvaluationQuestManagementBulkActionModelValueNodeGenerated
	{
		public SupplierEvaluationQuestManagementBulkActionModelValueNode()
		{
		}

		/// <summary>
		/// Wraps the given bulk-action model through the base value node constructor.
		/// </summary>
		public SupplierEvaluationQuestManagementBulkActionModelValueNode(SupplierEvaluationQuestManagementBulkActionModel value) : base(value)
		{
		}
	}
	
	
	[Serializable]
	public class SupplierEvaluationQuestManagementBulkActionModelCollection : SupplierEvaluationQuestManagementBulkActionModelCollectionGenerated
	{
		public SupplierEvaluationQuestManagementBulkActionModelCollection() : base()
		{
		}
	}
	
	
	[Serializable]
	public class SupplierEvaluationQuestManagementBulkActionModelValueNodeCollectionValueNode : SupplierEvaluationQuestManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		public SupplierEvaluationQuestManagementBulkActionModelValueNodeCollectionValueNode()
		{
		}
	}
}
