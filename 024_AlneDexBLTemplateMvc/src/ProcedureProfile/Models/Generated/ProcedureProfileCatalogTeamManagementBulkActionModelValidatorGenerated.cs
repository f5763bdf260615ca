/*
 * Supplies the validation hook for the bulk action model: OnValidate ignores the node it receives
 * and always returns true, so this check never reports a failure unless a derived class overrides
 * it.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	[Serializable]
	public abstract class ProcedureProfileCatalogTeamManagementBulkActionModelValidatorGenerated : NodeValidator<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		protected override bool OnValidate(ProcedureProfileCatalogTeamManagementBulkActionModel node)
		{
		    bool obSuccess = true;
			return obSuccess;
		}
		
	}
}
