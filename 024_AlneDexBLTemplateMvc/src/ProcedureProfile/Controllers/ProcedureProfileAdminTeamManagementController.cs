using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers {
///<summary>
///<para>Generated. Initial template contents.</para>
///<para>Controller for Business Line: ProcedureProfile</para>
///<para>CLASS: Management - ProcedureTeam</para>
///<para>VIEW: AdminTeamManagement</para>
///<para><see cref="ProcedureProfile/View/Management/ProcedureTeam/AdminTeamManagement"/></para>
///<para>Controller name: ProcedureProfileAdminTeamManagement</para>
///<para>View: Admin team management in admin mode</para>
///</summary>
public class ProcedureProfileAdminTeamManagementController : ProcedureProfileAdminTeamManagementControllerGenerated {
		/// <summary>
		/// Limits every team search on this screen to the logged-in user's company.
		/// </summary>
		protected override void FillQueryParameters(ProcedureTeamIndexedSearchAllQueryParametersDataContract queryPrms) {
			// The base runs first so its filling of inputs and defaults happens before the
			// override.
			base.FillQueryParameters(queryPrms);
			// This must come after the base call. If it came first, any value the base or the
			// request put into OwnerCompany would replace the user's own company and widen the
			// search.
			queryPrms.OwnerCompany = CurrentUserContext.CurrentCompanyCode;
		}
}
}
