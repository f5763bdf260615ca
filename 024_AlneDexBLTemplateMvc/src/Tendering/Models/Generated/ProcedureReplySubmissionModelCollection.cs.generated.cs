using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Model collection for ProcedureReplySubmissionModel
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplySubmissionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionModel>
	{
		#region Varbinding
		#endregion
		/// <summary>
		/// Constructor for ProcedureReplySubmissionModelCollection
		/// </summary>
		protected ProcedureReplySubmissionModelCollectionGenerated()
		{
		}
	}
}
