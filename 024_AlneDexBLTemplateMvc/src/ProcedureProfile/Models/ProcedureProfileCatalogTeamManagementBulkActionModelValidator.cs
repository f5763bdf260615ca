/*
 * Provides the concrete validator that the bulk action model installs in its constructor; it adds
 * no rules and keeps the generated OnValidate, which always returns true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	[Serializable]
	public class ProcedureProfileCatalogTeamManagementBulkActionModelValidator : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureProfileCatalogTeamManagementBulkActionModelValidatorGenerated
	{
	}
}
