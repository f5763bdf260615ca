using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// The constructor only forwards its arguments. A null argument falls back to the defaults in
	/// the base getters.
	/// </summary>
	[Serializable]
	/// <summary>
	/// This model represents the Managing of Procedure Replies Details data.
	/// </summary>
	public class ProcedureReplyManagementModel : Generated.ProcedureReplyManagementModelGenerated
	{
		/// <summary>
		/// Constructor for this model
		/// </summary>
		public ProcedureReplyManagementModel(ProcedureReplyManagementInitActionEnum? initAction, ProcedureReplyManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
