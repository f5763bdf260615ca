using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Model collection for ProcedureReplySubmissionModel.
	/// </summary>
	[Serializable]
	public class ProcedureReplySubmissionModelCollection : Generated.ProcedureReplySubmissionModelCollectionGenerated
	{
		/// <summary>
		/// Constructor for ProcedureReplySubmissionModelCollection
		/// </summary>
		public ProcedureReplySubmissionModelCollection()
		{
		}
	}
}
