/*
 * Handles the edit screen for a company registration confirmation. In View perspective it locks
 * the model and preselects the toolbar's Edit button. Both save actions share Save, which copies
 * the form state into a save request, calls the companies service and, on success, merges the
 * stored entity back and re-renders the main form. Only SaveAndReturn then redirects to the
 * management index, and only when the save succeeded.
 */
using System;
using System.Net;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System.IO;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Mvc.Community.Helpers;


namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompanyRegistrationConfirmationEditController : Generated.CompanyRegistrationConfirmationEditControllerGenerated
	{
		#region OnAfterInitializeElementsOverride
		public override void OnAfterInitializeElements()
		{
			base.OnAfterInitializeElements();
			// View perspective preselects Edit on both toolbars, so the read-only page offers a
			// way into editing.
			if(Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.View)
			{
				_tbToolBar.DefaultSelected = ToolBarEnum.EditButton;
				_tbToolBarPlaceholder.DefaultSelected = ToolBarEnum.EditButton;
			}
			if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.View)
			{
				// Disabling the model keeps the fields read-only while viewing.
				Model.IsEnabled = false;
			}
		}
		#endregion
		#region SaveInternalOverride
		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			// The save result is ignored here: success or failure is shown through the message
			// panel and the re-rendered form that Save writes.
			Save();
			return new EmptyResult();
		}
		#endregion
		#region SaveAndReturnInternalOverride
		protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			// On failure no redirect is written, so the user stays on the form with the error
			// message.
			if (Save())
			{
				using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
				{
					WriteRedirectToAction(htmlWriter, "Companies", "CompanyRegistrationConfirmationManagement", "Index");
				}
			}
			return new EmptyResult();
		}
		#endregion
		#region SaveOverride
		private bool Save()
		{
			bool retSucces = false;
			// The posted HTML is decoded before saving, so the service receives markup rather than
			// entity-encoded text.
			Model.CompRegConf.Value.HTMLCode.Value = WebUtility.HtmlDecode(Model.CompRegConf.Value.HTMLCode.Value);
			// The language chosen in the multi-language selector becomes the entity's default
			// language.
			Model.CompRegConf.Value.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;
			CompanyRegistrationConfirmationSaveRequestMessage request = new CompanyRegistrationConfirmationSaveRequestMessage(CurrentUserContext);
			CompanyRegistrationConfirmationSaveResponseMessage response = null;
            request.CompRegConf = CompaniesModelsAdapter.Transform(Model.CompRegConf.Value);
			request.SaveAsNew = false;

			// Only Create saves a new record; every other perspective updates the existing one.
			if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.Create)
			{
				request.SaveAsNew = true;
			}
			
            if (Model.SelectedCountries != null && Model.SelectedCountries.Value != null)
            {
                // The list is created only if the new request does not already carry one.
                if (request.SelectedCountries == null)
                {
                    request.SelectedCountries = new CustomListDataContract<LocationRefDataDataContract>();
                }
                foreach (var item in Model.SelectedCountries.Value)
                {
                    // Each selected country key is resolved through the location cache in the
                    // current user's default language and then converted to a service contract.
                    request.SelectedCountries.Add(CoreModelsAdapter.Transform(LocationRefDataCache.Instance.Get(item, this.CurrentUserContext.DefaultLanguage)));
                }
            }
			

			// The using block disposes the service client as soon as the call returns.
			using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
			{
				response = serviceClient.CompanyRegistrationConfirmationSave(request);
			}
			if (response.Success)
			{
                if (response.SavedCompRegConf != null)
                {
                    // The entity returned by the service is merged into the model, so the
                    // re-rendered form shows the stored values.
                    CompaniesModelsAdapter.Transform(Model.CompRegConf.Value, response.SavedCompRegConf);
                }

				if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.Create)
				{
					// Create and update pass different message arguments, so the success text can
					// differ between the two cases.
					AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Community.Companies.CompanyRegistrationConfirmation", "CompanyRegistrationConfirmation", 2));
				}
				else
				{
					AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Community.Companies.CompanyRegistrationConfirmation", "CompanyRegistrationConfirmation", 6));
				}
				// The form is rebuilt and rendered after the merge, so the output reflects the
				// saved state and not the state that was posted.
				InitializeMainFormElement();
				using (HtmlTextWriter writer = CreateHtmlTextWriter())
				{
					_frmMainForm.Render(writer);
				}
				retSucces = true;
			}
			else
			{
				AddMessageToPanel(MessageType.Error, CommunitySentences.CompanyMessages.CompanyRegistrationConfirmationSavedUnsuccess.Value);
			}
			return retSucces;
		}
		#endregion
	}
}
