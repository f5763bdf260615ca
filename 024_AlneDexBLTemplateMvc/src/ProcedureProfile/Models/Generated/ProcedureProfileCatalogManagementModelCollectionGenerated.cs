using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated {
	/// <summary>
	/// Model Collection for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementModelCollectionGenerated : NodeBase<ProcedureProfileCatalogManagementModel>
	{
	}
}
