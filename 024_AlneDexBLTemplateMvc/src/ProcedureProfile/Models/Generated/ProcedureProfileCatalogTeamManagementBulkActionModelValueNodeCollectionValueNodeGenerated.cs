/*
 * Declares the generated abstract base for a value node that holds a collection of
 * ProcedureProfileCatalogTeamManagementBulkActionModelValueNode items over the model type; the
 * behaviour comes from MVCModelValueNodeCollectionBase.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	[Serializable]
	public abstract class ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileCatalogTeamManagementBulkActionModelValueNode, ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		/// <summary>
		/// The body is empty, so the base class's parameterless constructor runs implicitly, and
		/// being protected it restricts creation to derived classes.
		/// </summary>
		protected ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
