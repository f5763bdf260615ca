using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	
	
	/// <summary>
	/// Collection of AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplySubmissionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplySubmissionModel>
	{

	}
}
