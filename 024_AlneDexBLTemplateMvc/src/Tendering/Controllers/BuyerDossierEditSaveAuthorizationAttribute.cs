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
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Filter attribute. Performs authorization validation based on current action/controller authorization metadata from database.
	/// </summary>
	public class BuyerDossierEditSaveAuthorizationAttribute : BuyerDossierEditSaveAuthorizationAttributeGenerated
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
                // The base result is honoured first, so any rule later generated into the base
                // method denies saving before the step check is reached.
                return false;
            }

			// Source from where we can retrieve anything we need for validation.
			var controller = (BuyerDossierEditController)filterContext.Controller;
			var model = controller.Model;

			// Unlike the approval check, the name here comes from the ActionTypeName enum's
			// ToString, so renaming that enum member changes the name being matched. Equals on the
			// Value would throw if an action node has a null Name value.
			var actions = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value.Equals(ActionTypeName.BuyerDossier_SaveDossier.ToString()));
            if(actions != null && actions.Count() > 0)
            {
                // The first matching action decides the result. An unset Enabled flag counts as
                // disabled, and a step with two actions of the same name is judged only by the
                // first one.
                return actions.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault();
            }

			// A step that does not offer the save action denies saving by default. Unlike
			// approval, unassigned team tasks do not block saving.
			return false;
		}
	}
}
