using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Model collection for ProcedureReplyManagementModel
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplyManagementModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
	{
		#region Varbinding
		#endregion
		/// <summary>
		/// Constructor for ProcedureReplyManagementModelCollection
		/// </summary>
		protected ProcedureReplyManagementModelCollectionGenerated()
		{
		}
	}
}
