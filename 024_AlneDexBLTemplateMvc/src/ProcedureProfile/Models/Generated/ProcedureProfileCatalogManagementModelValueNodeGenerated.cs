using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated {
	/// <summary>
	/// Model value node for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileCatalogManagementModel>
	{
		/// <summary>
		/// Leaves the wrapped model unset; use the other constructor when a model already exists.
		/// </summary>
		public ProcedureProfileCatalogManagementModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Constructor taking the NodeBase value
		/// </summary>
		/// <param name="value">value model</param>
		public ProcedureProfileCatalogManagementModelValueNodeGenerated(ProcedureProfileCatalogManagementModel value) : base(value)
		{
		}
	}
}
