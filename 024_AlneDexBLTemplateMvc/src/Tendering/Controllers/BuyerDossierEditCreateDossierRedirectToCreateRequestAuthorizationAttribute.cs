using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Communication.Models;
using AlneDex.Mvc.Marketplace.Messaging.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Interfaces;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.ViewModels;
using System;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Net.Http;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Filter attribute. Performs authorization validation based on current action/controller authorization metadata from database.
	/// </summary>
	public class BuyerDossierEditCreateDossierRedirectToCreateRequestAuthorizationAttribute : BuyerDossierEditCreateDossierRedirectToCreateRequestAuthorizationAttributeGenerated
	{
		/// <summary>
		/// Validates the authorization rules against the action/controller authorization metadata from database (second part - to be implemented in developers project).
		/// </summary>
		/// <param name="filterContext">The filter context.</param>
		/// <returns>True if authorization is allowed; False otherwise.</returns>
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
            // It is mandatory that base method is called.
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                // Stops here for unsaved dossiers, since the base method returns false whenever
                // the current dossier is still new.
                return false;
            }

			// Source from where we can retrieve anything we need for validation.
			var controller = (BuyerDossierEditController)filterContext.Controller;
			var model = controller.Model;

			// The action is matched by a literal name string, as in the approval check. This
			// string must stay in line with the action name stored in the procedure step metadata.
			var actions = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "BuyerDossier_CreateDossierRedirectToCreateRequest");
            if(actions != null && actions.Count() > 0)
            {
                // Only the first matching action is used, and a null Enabled flag means the
                // redirect to creating a request is not allowed.
                return actions.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault();
            }

			// If the current step has no such action, the request cannot be created even when the
			// dossier has been saved.
			return false;
		}
	}
}
