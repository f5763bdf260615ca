using System.Web.Mvc;
using System.Web.Routing;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Data.Common;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Filter attribute. Performs authorization validation based on current action/controller authorization metadata from database.
	/// </summary>
	public class BuyerDossierEditSaveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		/// <summary>
		/// Validates the authorization rules against the action/controller authorization metadata from database (first part - generated from metadata).
		/// </summary>
		/// <param name="filterContext">The filter context.</param>
		/// <returns>True if authorization is allowed; False otherwise.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// The override is routed through the public virtual method so the hand-written
			// subclass can extend these rules and still call them through base.
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
		/// Validates the authorization rules against the action/controller authorization metadata from database (first part - generated from metadata).
		/// </summary>
		/// <param name="filterContext">The filter context.</param>
		/// <returns>True if authorization is allowed; False otherwise.</returns>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// Source from where we can retrieve anything we need for validation.
			var controller = (BuyerDossierEditController)filterContext.Controller;
			// The model is fetched here but not used; this generated part adds no rule of its own
			// for saving.
			var model = controller.Model;

			// Always true here, so whether saving is allowed depends entirely on the checks the
			// subclass adds.
			return true;
		}
	}
}
