using System;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// Full value node
	/// </summary>
	[Serializable]
	public partial class OperationTypeModelValueNode : OperationTypeModelValueNodeGenerated
	{
		/// <summary>
		/// Initializes an OperationTypeModelValueNode.
		/// </summary>
		public OperationTypeModelValueNode()
		{
		}

		/// <summary>
		/// Initializes an OperationTypeModelValueNode.
		/// </summary>
		/// <param name="value">Value</param>
		public OperationTypeModelValueNode(OperationTypeModel value):base(value)
		{
		}
	}
}
