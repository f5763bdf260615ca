using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel.MetaData;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewMapping;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Dialog;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Image;
using AlneDex.Mvc.Marketplace.Notifications.Controllers;
using AlneDex.Mvc.Marketplace.Notifications.Models;
using AlneDex.Mvc.Marketplace.Notifications.Services.BLLogic.Models;
using AlneDex.Mvc.Marketplace.MessageTemplates;
using AlneDex.Mvc.Marketplace.MessageTemplates.Views;
using AlneDex.Mvc.Marketplace.MessageTemplates.Views.Models;
using AlneDex.Mvc.Marketplace.Communication.Controllers;
using AlneDex.Mvc.Marketplace.Communication.Models;
using AlneDex.Mvc.Marketplace.Procedures.Controllers;
using AlneDex.Mvc.Marketplace.Procedures.Models;
using AlneDex.Mvc.Marketplace.Messaging.Controllers;
using AlneDex.Mvc.Marketplace.Messaging.Models;
using AlneDex.Mvc.Marketplace.Messaging.Services.BLLogic.Models;
using AlneDex.Mvc.Marketplace.Messaging.Services.RESTClient.Models;
using AlneDex.Mvc.Marketplace.Messaging.Models.Behaviors;
using AlneDex.Mvc.Marketplace.Messaging.Views;
using AlneDex.Mvc.Marketplace.Messaging.Views.Models;
using AlneDex.CommonBusiness.Mvc.Notifications.Controllers;
using AlneDex.CommonBusiness.Mvc.Notifications.Services.BLLogic.Models;
using AlneDex.CommonBusiness.Mvc.Notifications.Models;
using AlneDex.BusinessItemLibrary.MVC.Translation.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Translation.Models;
using AlneDex.BusinessItemLibrary.MVC.Translation.ViewModels.Models;
using AlneDex.BusinessItemLibrary.MVC.Translation.Services.BLLogic.Models;
using AlneDex.BusinessItemLibrary.MVC.Translation.Services.RESTClient.Models;
using AlneDex.BusinessItemLibrary.MVC.Translation.Services.Models;
using AlneDex.BusinessItemLibrary.MVC.Translation.Subscriptions;
using AlneDex.BusinessItemLibrary.MVC.FormBuilder.Controllers;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.Archive.Client.StorageProvider;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Interfaces;
using AlneDex.Mvc.Community.Subscriptions;
using AlneDex.Mvc.Community.Services.BLLogic.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.ViewModels;
using AlneDex.Mvc.Community.Views;
using AlneDex.Mvc.Community.WorkSpace.ViewModels;
using AlneDex.Mvc.Community.Views.Models;
using AlneDex.Mvc.Marketplace.Collaboration.Controllers;
using AlneDex.Mvc.Marketplace.Collaboration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.ViewMapping;
using AlneDex.Mvc.Marketplace.Tendering.Validation;
using System;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.StepMetaDatas.ViewModels;
using AlneDex.Mvc.Marketplace.Main.ReferenceDataViewModels;
using AlneDex.Mvc.Marketplace.Main.Controllers;
using AlneDex.Mvc.Marketplace.Main.Models;
using AlneDex.Mvc.Marketplace.Main.Models.ViewMapping;
using AlneDex.Mvc.Marketplace.Main.Views.Models;
using AlneDex.Mvc.Marketplace.Main.ViewModels;
using AlneDex.Mvc.Marketplace.Main.Views;
using AlneDex.Mvc.Marketplace.Main.Subscriptions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.RDServiceReference;
using System.Net.Http;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.Mvc.Marketplace.AppCodes.Authorization;
using AlneDex.CommonBusiness.Mvc.Modules;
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
