using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	/// <summary>
	/// Concrete value node wrapping one bulk action model; both constructors only forward to the
	/// generated base.
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogTeamManagementBulkActionModelValueNode : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeGenerated
	{
		public ProcedureProfileCatalogTeamManagementBulkActionModelValueNode() : base()
		{
		    // NOTE: All fields in PXM become part of the model, so in order to have your own helper
		    // fields and methods you MUST mark them as protected or private. 
		}
		
		/// <summary>
		/// The given model is passed to the base as is.
		/// </summary>
		public ProcedureProfileCatalogTeamManagementBulkActionModelValueNode(ProcedureProfileCatalogTeamManagementBulkActionModel value): base(value)
		{
		    // NOTE: All fields in PXM become part of the model, so in order to have your own helper
		    // fields and methods you MUST mark them as protected or private. 
		}
	}
}
