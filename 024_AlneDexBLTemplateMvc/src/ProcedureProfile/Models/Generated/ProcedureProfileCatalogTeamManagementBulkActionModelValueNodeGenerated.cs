/*
 * Declares the generated abstract base for a value node that wraps one
 * ProcedureProfileCatalogTeamManagementBulkActionModel, with every behaviour inherited from
 * MVCModelValueNodeBase.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	[Serializable]
	public abstract class ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		/// <summary>
		/// Creates the node without a model value, leaving any initial state to the base
		/// constructor.
		/// </summary>
		public ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeGenerated(): base() { }
		/// <summary>
		/// Passes the given model straight to the base constructor; this class adds no null check
		/// of its own.
		/// </summary>
		public ProcedureProfileCatalogTeamManagementBulkActionModelValueNodeGenerated(ProcedureProfileCatalogTeamManagementBulkActionModel value): base(value) { }
	}
}
