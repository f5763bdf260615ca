/*
 * Provides the concrete, instantiable collection type for bulk action models; it adds no members,
 * and its implicit public parameterless constructor calls the protected constructor of the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	[Serializable]
	public class ProcedureProfileCatalogTeamManagementBulkActionModelCollection : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureProfileCatalogTeamManagementBulkActionModelCollectionGenerated
	{
	}
}
