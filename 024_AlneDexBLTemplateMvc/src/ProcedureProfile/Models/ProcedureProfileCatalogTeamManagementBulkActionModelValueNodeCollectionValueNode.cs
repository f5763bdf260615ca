using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	/// <summary>
	/// Concrete collection of bulk action value nodes; it only exposes a public constructor over
	/// the protected generated one.
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		public ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeCollectionValueNode() : base()
		{
		    // NOTE: All fields in PXM become part of the model, so in order to have your own helper
		    // fields and methods you MUST mark them as protected or private. 
		}
	}
}
