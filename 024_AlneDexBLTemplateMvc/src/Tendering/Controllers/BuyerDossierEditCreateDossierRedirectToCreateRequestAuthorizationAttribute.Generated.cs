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
	public class BuyerDossierEditCreateDossierRedirectToCreateRequestAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		/// <summary>
		/// Validates the authorization rules against the action/controller authorization metadata from database (first part - generated from metadata).
		/// </summary>
		/// <param name="filterContext">The filter context.</param>
		/// <returns>True if authorization is allowed; False otherwise.</returns>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			// Forwarding to the virtual method lets the subclass add the step check on top of the
			// new-dossier rule generated here.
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
			var model = controller.Model;

			// A request can only be created from a dossier that has been saved. A dossier that is
			// still new is rejected here, before the subclass looks at the procedure step.
			return (!(model.CurrentDossier.Value.IsNew));
		}
	}
}
