/*
 * Declares the generated abstract base for a tree node typed over
 * ProcedureProfileCatalogTeamManagementBulkActionModel; all behaviour comes from NodeBase, and the
 * protected empty constructor lets only derived classes create one.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	[Serializable]
	public abstract class ProcedureProfileCatalogTeamManagementBulkActionModelCollectionGenerated: NodeBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		protected ProcedureProfileCatalogTeamManagementBulkActionModelCollectionGenerated()
		{
		}
	}
}
