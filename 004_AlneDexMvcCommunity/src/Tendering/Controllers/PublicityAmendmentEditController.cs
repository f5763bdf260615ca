namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Xml.Serialization;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts.Companies;
	using AlneDex.Services.Community.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.UI;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Metadata;
	using Fenlalio.CommonLibrary.Services.Contracts.Exports;
	using Fenlalio.CommonLibrary.Services.Contracts.Localization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Common;
	using AlneDex.CommonBusiness;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.Services.Community.Contracts.Tendering.Generated;
	
	/// <summary>
	/// Controller that supports the 'Community/PublicityAmendmentEdit' form.
	/// </summary>
	/// <remarks>
	/// Inherits from the MVC framework Controller class.
	/// </remarks>
	public class PublicityAmendmentEditController : AlneDex.Mvc.Community.Tendering.Controllers.Generated.PublicityAmendmentEditControllerGenerated
	{
		/// <summary>
		/// Called right before initializing elements (but after the include of default screen codes), 
		/// if custom screen codes need to be added - this is the place.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			IncludedScreenCodes.AddIfNew("Community.Tendering.PublicityAmendment.ValidationMessages");
		}
		
		/// <summary>
		/// Fill the model with data we received from the backend.
		/// </summary>
		/// <param name="resp">The response that contains the data to use.</param>
		protected override void FillModel(InitPublicityAmendmentEditModelResponseMessage resp)
		{
			base.FillModel(resp);
			
			// A null current notice means a new notice is being created; only then is a fresh
			// model built, so existing notices keep their stored state.
			if (Model.CurrentPublicityAmendment.Value == null)
			{
				Model.CurrentPublicityAmendment.Value = new AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentModel();
				// New notices start as active; edited notices keep whatever state the backend
				// returned.
				Model.CurrentPublicityAmendment.Value.ActivationState.Value = BaseStateDataContract.Active;
			}
		}

		/// <summary>
		/// Called on generated form when user presses Save button 
		/// </summary>
		/// <param name="frmData">The form data</param>
		/// <returns>Result of executing the save request.</returns>
		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			// Persist runs before any output is written, so a failing save never emits the success
			// message or the redirect.
			Model.CurrentPublicityAmendment.Value.Persist();

			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The entity key and label feed the shared success message; the meaning of 5 is
				// defined by BuildEntitiesSuccessMessages, so keep the value its callers expect.
				AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Community.Tendering.PublicityAmendment", "Publicity Amendment", 5));
				// The redirect is written straight into the response body rather than returned, so
				// the action returns an empty result; the writer must flush before the response
				// ends.
				WriteRedirectToAction(writer, "Tendering", "PublicityAmendmentManagement", "Index");
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Called right after FillModel() to give an opportunity to controllers to do some logic related to filling the model (without concerns of when the FillModel() was called)
		/// </summary>
		protected override void OnAfterFillModel()
		{
			base.OnAfterFillModel();

			// Set after the base fill so the required flag is not overwritten by the generated
			// form defaults; the owner company is always required.
			Model.OwnerCompanyName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
		}
		
		/// <summary>
		/// Searches for Owner Company in Popup Search - Autocomplete action
		/// </summary>
		/// <returns>Result of the autocomplete action</returns>
		protected override ActionResult OnCompanyAutoCompleteInternal()
		{
			CompanySearchQueryResponseMessage resp = null;
			
			using (var client = new CompaniesServiceClient())
			{
				resp = client.CompanySearchQuery(new CompanySearchQueryRequestMessage(CurrentUserContext)
				{
					QueryParameters = new CompanySearchQueryQueryParametersDataContract
					{
						Active = true,
						QuickSearch = "%" + OnCompanyAutoCompleteinputText + "%"
					}
				});
			}
			
			// A null response leaves no suggestions rather than failing the render.
			Model.AutoCompleteCompanies.Value = (resp != null) ? CompaniesModelsAdapter.Transform(null, resp.QueryResult) : null;

			// The lookup element is rebuilt so it renders the freshly loaded suggestions.
			InitializeCompanyElement();

			using (var writer = CreateHtmlTextWriter())
			{
				_lkpCompany.AutoComplete.Render(writer);
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// Called when a specific model is selected from list 
		/// </summary>
		/// <param name="popupModelKey">popup key</param>
		/// <returns>Result of executing the action. (Default implementation uses model key to restore the model instance.)</returns>
		[HttpGet]
		public new ActionResult OnCompanySelected(string popupModelKey)
		{
			CompanySearchViewModel popupModel = null;

			if (!string.IsNullOrWhiteSpace(popupModelKey))
			{
				popupModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);
			}

			// An empty key or an expired popup model leaves the form unchanged and renders
			// nothing.
			if (popupModel != null)
			{
				// Both the id and the displayed name are copied so the stored company and the
				// visible text stay in step.
				Model.CurrentPublicityAmendment.Value.BuyerCompanyId.Value = popupModel.SelectedItemId.Value;
				Model.OwnerCompanyName.Value = popupModel.SelectedItemName.Value;

				InitializeCompanyElement();

				using (var writer = CreateHtmlTextWriter())
				{
					_lkpCompany.Render(writer);
				}
			}
			
			return new EmptyResult();
		}
	}
}
