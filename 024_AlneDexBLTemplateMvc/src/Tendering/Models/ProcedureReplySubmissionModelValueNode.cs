using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// This wraps one ProcedureReplySubmissionModel as a value node. The parameterless constructor
	/// leaves the value to the base class.
	/// </summary>
	[Serializable]
	/// <summary>
	/// Value node for ProcedureReplySubmissionModel.
	/// </summary>
	public class ProcedureReplySubmissionModelValueNode : Generated.ProcedureReplySubmissionModelValueNodeGenerated
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureReplySubmissionModelValueNode() : base() {}

		/// <summary>
		/// <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeBase{T}.ValueNodeBase(T)"/>
		/// </summary>
		public ProcedureReplySubmissionModelValueNode(ProcedureReplySubmissionModel value) : base(value) {}
	}
}
