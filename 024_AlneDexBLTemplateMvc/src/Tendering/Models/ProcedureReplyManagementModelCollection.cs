using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Model collection for ProcedureReplyManagementModel.
	/// </summary>
	[Serializable]
	public class ProcedureReplyManagementModelCollection : Generated.ProcedureReplyManagementModelCollectionGenerated
	{
		/// <summary>
		/// Constructor for ProcedureReplyManagementModelCollection
		/// </summary>
		public ProcedureReplyManagementModelCollection()
		{
		}
	}
}
