using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// This wraps one ProcedureReplyManagementModel as a value node. The parameterless constructor
	/// leaves the value to the base class.
	/// </summary>
	[Serializable]
	/// <summary>
	/// Value node for ProcedureReplyManagementModel.
	/// </summary>
	public class ProcedureReplyManagementModelValueNode : Generated.ProcedureReplyManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureReplyManagementModelValueNode() : base() {}

		/// <summary>
		/// <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeBase{T}.ValueNodeBase(T)"/>
		/// </summary>
		public ProcedureReplyManagementModelValueNode(ProcedureReplyManagementModel value) : base(value) {}
	}
}
