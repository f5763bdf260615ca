using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	
	
	/// <summary>
	/// Model value node for ProcedureReplySubmissionModel.
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplySubmissionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionModel>
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureReplySubmissionModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Constructor that accepts a value
		/// </summary>
		public ProcedureReplySubmissionModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionModel value) : base(value)
		{
		}
	}
}
