using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
               

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// A ValueNode for the model ProcedureReplyEditModel
	/// </summary>
	[Serializable]
	public partial class ProcedureReplyEditModelValueNode: ProcedureReplyEditModelValueNodeGenerated 
	{
		/// <summary>
		/// Default constructor
		/// </summary>
        public ProcedureReplyEditModelValueNode(): base() { }

		/// <summary>
		/// Constructor from value
		/// </summary>
		/// <value cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel">The node value to be set</value>
		public ProcedureReplyEditModelValueNode(ProcedureReplyEditModel value):
            base(value) {}

	}
}
