using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// The constructor only forwards its arguments. A null argument falls back to Submit and
	/// Default in the base getters.
	/// </summary>
	[Serializable]
	/// <summary>
	/// This model represents the Submition of Procedure Replies Details data.
	/// </summary>
	public class ProcedureReplySubmissionModel : Generated.ProcedureReplySubmissionModelGenerated
	{
		/// <summary>
		/// Constructor for this model
		/// </summary>
		public ProcedureReplySubmissionModel(ProcedureReplySubmissionInitActionEnum? initAction, ProcedureReplySubmissionPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
