using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	
	
	/// <summary>
	/// Collection of AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplyManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
	{

	}
}
