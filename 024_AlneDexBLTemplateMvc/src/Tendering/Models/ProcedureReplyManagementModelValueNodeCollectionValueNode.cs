using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Collection value node for ProcedureReplyManagementModel.
	/// </summary>
	[Serializable]
	public class ProcedureReplyManagementModelValueNodeCollectionValueNode : Generated.ProcedureReplyManagementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Constructor for ProcedureReplyManagementModelValueNodeCollectionValueNode
		/// </summary>
		public ProcedureReplyManagementModelValueNodeCollectionValueNode()
		{
		}
	}
}
