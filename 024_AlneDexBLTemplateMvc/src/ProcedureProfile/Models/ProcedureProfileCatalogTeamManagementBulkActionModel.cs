/*
 * Defines the concrete, instantiable bulk action model; it adds nothing to the generated base,
 * which builds all child nodes and sets the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	[Serializable]
	public class ProcedureProfileCatalogTeamManagementBulkActionModel : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureProfileCatalogTeamManagementBulkActionModelGenerated
	{
		/// <summary>
		/// Both arguments may be null and are forwarded unchanged, and the base then falls back to
		/// Activate and Default when they are read.
		/// </summary>
		public ProcedureProfileCatalogTeamManagementBulkActionModel(ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? initAction,ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction,initPerspective)
		{
		}
		
	}
}
