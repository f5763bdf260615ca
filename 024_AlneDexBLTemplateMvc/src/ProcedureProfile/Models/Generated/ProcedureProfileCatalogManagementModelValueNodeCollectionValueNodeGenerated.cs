using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated {
	/// <summary>
	/// Model Collection ValueNode for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileCatalogManagementModelValueNode, ProcedureProfileCatalogManagementModel>
	{
	}
}
