using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	
	
	/// <summary>
	/// Model value node for ProcedureReplyManagementModel.
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplyManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureReplyManagementModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Constructor that accepts a value
		/// </summary>
		public ProcedureReplyManagementModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel value) : base(value)
		{
		}
	}
}
