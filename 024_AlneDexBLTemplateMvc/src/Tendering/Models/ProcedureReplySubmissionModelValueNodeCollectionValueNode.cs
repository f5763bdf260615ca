using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Collection value node for ProcedureReplySubmissionModel.
	/// </summary>
	[Serializable]
	public class ProcedureReplySubmissionModelValueNodeCollectionValueNode : Generated.ProcedureReplySubmissionModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Constructor for ProcedureReplySubmissionModelValueNodeCollectionValueNode
		/// </summary>
		public ProcedureReplySubmissionModelValueNodeCollectionValueNode()
		{
		}
	}
}
