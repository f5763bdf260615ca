/*
 * Saves a new company from a modal form and supports the location lookups on that form. On save,
 * the company name and the fiscal ID are each checked against existing companies in the chosen
 * country; any match puts error messages on the model and stops the save. Otherwise the company is
 * flagged as not registered and stamped with the current user and company, and a create request
 * goes to the tendering service with invitation details. The result is merged back into the model
 * before the modal closes. The other actions search and pick locations, fill City and Province
 * from the picked location's parents, and reset them when the country changes; each renders only
 * the changed elements as HTML.
 */
#region using statements
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.Communication;
using AlneDex.Archive.Client.Models;
using Fenlalio.CommonLibrary.Common.Services.LinkShortener.Contracts;
using AlneDex.Mvc.Community.Contacts.Models;
using AlneDex.BLTemplate.Services.Contracts.Community;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Clustering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Private;
using AlneDex.CommonBusiness.Mvc.Referencedata.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers.SearchModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Public;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Shared.EditorTemplates.Tendering.Companies;
using AlneDex.Services.Community.Contracts.Contacts;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Public.Generated;
using AlneDex.Mvc.Community.Contacts.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Shared.EditorTemplates.Tendering.Generated;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Overrides hooks of the generated base controller; all actions read and write the shared
	/// Model and render fragments through CreateHtmlTextWriter.
	/// </summary>
	public class CompanyCreateWithoutResponsibleController : CompanyCreateWithoutResponsibleControllerGenerated
	{
		/// <summary>
		/// Returns an EmptyResult with validation errors when a duplicate is found, so the form
		/// stays open; otherwise it creates the company and returns the close-modal action.
		/// </summary>
		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			// Both checks run before either is acted on, so a form that matches on name and on
			// fiscal ID gets both messages at once.
			bool existsCompany = CompanyExists();
			bool vatExists = VATExists();

			if (existsCompany || vatExists)
			{
				if (existsCompany)
				{
					ValueWrapperBase<string> companyAlreadyExistsMessage = new TranslatorValueWrapper
					{
						ScreenCode = "Global.Messages.CompanyRegisterSameNameError",
						ScopeCode = SentenceTypeDataContract.Module,
						DefaultValue = new StringValueWrapper("There is already another company with the same Name in the selected country.")
					};

					LocationRefDataCache.Instance.Get(Model.Company.Value.Contact.Value.CountryCode.Value);

					// The summary is bound to the model only when it has no node yet, so whichever
					// branch runs first sets it and the second leaves it alone.
					if (ValidationSummary.ValueNode == null)
						ValidationSummary.ValueNode = () => { return this.Model; };

					// Marking the company node invalid together with its message is what carries
					// the error back to the form.
					Model.Company.IsValid = false;
					Model.Company.AddValidationMessage(new MVCViewMessage { Text = string.Format(companyAlreadyExistsMessage.Value), MessageType = MessageType.Error });
				}

				if (vatExists)
				{
					ValueWrapperBase<string> vatAlreadyExistsMessage = new TranslatorValueWrapper
					{
						ScreenCode = "Global.Messages.CompanyRegisterSameFiscalIDError",
						ScopeCode = SentenceTypeDataContract.Module,
						DefaultValue = new StringValueWrapper("There is already another company with the same Fiscal ID in the selected country.")
					};

					InitializeValidationSummary();

					if (ValidationSummary.ValueNode == null)
						ValidationSummary.ValueNode = () => { return this.Model; };

					Model.Company.IsValid = false;
					Model.Company.AddValidationMessage(new MVCViewMessage { Text = string.Format(vatAlreadyExistsMessage.Value), MessageType = MessageType.Error });
				}

				return new EmptyResult();
			}

			// These flags and creator codes are written into the model before the adapter converts
			// it, so they travel in the create request.
			Model.Company.Value.IsNotRegistered.Value = true;
		    Model.Company.Value.CreatedByCompanyCode.Value = CurrentUserContext.CurrentCompanyCode;
            Model.Company.Value.CreatedByUserCode.Value = CurrentUserContext.UserCode;

		    Model.Company.Value.WantToDO.Value = WantToDODataContract.CreateAccount;

			// The using block disposes the service client once the call and the merge of its
			// result are done.
			using (TenderingServiceClient service = new TenderingServiceClient())
			{
				var tmpCallScheduleRequestMessage = new CallCommunityCompanyCreateRequestMessage(CurrentUserContext);

				tmpCallScheduleRequestMessage.Company    = CompaniesModelsAdapter.TransformToCreate(Model.Company.Value);

				// The same current language is sent as both the message language and the
				// translator language.
				tmpCallScheduleRequestMessage.Language               = CurrentUserContext.CurrentLanguage;
				tmpCallScheduleRequestMessage.LanguageTranslator     = CurrentUserContext.CurrentLanguage;
				tmpCallScheduleRequestMessage.ContactEmail           = Model.Company.Value.Contact.Value.EmailAddress;
				tmpCallScheduleRequestMessage.ContactName            = Model.Company.Value.Name;
				// Every "Admin" in the screen link becomes "Public", so a link containing
				// "/Admin/" is sent as "/Public/" for the invited company to register through.
				tmpCallScheduleRequestMessage.RegisterLink           = GetScreenLink("Community.Users.UserRegister", "Index").Replace("Admin", "Public");
				tmpCallScheduleRequestMessage.InvitorCompanyName     = CurrentUserContext.CurrentCompanyName;

				var result = service.CallCommunityCompanyCreate(tmpCallScheduleRequestMessage);

				// The reply is merged into the model only when it carries a company; a null reply
				// leaves the model as the user typed it.
				if (result != null && result.Company != null)
				{
					Model.Company.Value = CompaniesModelsAdapter.Transform(Model.Company.Value, result.Company);
				}
			}

			return CloseModalAndCallOpenerCallBackAction();
		}

		/// <summary>
		/// Looks up by country and name only, and reports a match whenever the service returns any
		/// non-null QueryResult.
		/// </summary>
		private bool CompanyExists()
		{
			using (CompaniesServiceClient service = new CompaniesServiceClient())
			{
                var tmpCallScheduleRequestMessage = new GetCompanyByVATOrNameAndCountryRequestMessage(CurrentUserContext);

				tmpCallScheduleRequestMessage.CountryCode     = Model.Company.Value.Contact.Value.CountryCode.Value;
				tmpCallScheduleRequestMessage.CompanyName     = Model.Company.Value.Name.Value;

				var result = service.GetCompanyByVATOrNameAndCountry(tmpCallScheduleRequestMessage);

				if (result.QueryResult != null)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Unlike the name check, a match here needs a non-null QueryResult with at least one
		/// entry.
		/// </summary>
		private bool VATExists()
		{
			using (CompaniesServiceClient service = new CompaniesServiceClient())
			{
				var tmpCallScheduleRequestMessage = new GetCompanyByVATAndCountryRequestMessage(CurrentUserContext);

				tmpCallScheduleRequestMessage.CountryCode = Model.Company.Value.Contact.Value.CountryCode.Value;
				tmpCallScheduleRequestMessage.VAT = Model.Company.Value.VAT.Value;

				var result = service.GetCompanyByVATAndCountry(tmpCallScheduleRequestMessage);

				if (result.QueryResult != null && result.QueryResult.Count > 0)
					return true;
			}

			return false;
		}


		/// <summary>
		/// Makes the company type required whenever a company is present, setting the flag before
		/// the base method runs.
		/// </summary>
		public override void InitializeCompanyTypeElement()
		{
			if (Model.Company.HasValue)
			{
				Model.Company.Value.CompanyTypeId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
				{ return true; });
			}

			base.InitializeCompanyTypeElement();
		}

		/// <summary>
		/// Makes the type of document required in the same way, with the flag set before the base
		/// initializer runs.
		/// </summary>
		public override void InitializeTypeOfDocumentElement()
		{
			if (Model.Company.HasValue)
			{
				Model.Company.Value.TypeOfDocumentId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
					{ return true; });
			}

			base.InitializeTypeOfDocumentElement();
		}

		/// <summary>
		/// The found list is replaced by an empty node on every call, so old results never carry
		/// over into a new search.
		/// </summary>
		protected override System.Web.Mvc.ActionResult GetLocationsInternal()
		{
            Model.FoundLocations.Value = new NodeBase<LocationRefDataModelValueNode>();

			// Input needs at least three characters and must not be all whitespace; "ab" skips the
			// search and nothing is rendered, though "  a" is long enough to pass.
			if (!string.IsNullOrWhiteSpace(GetLocationsInputText) && GetLocationsInputText.Length >= 3)
			{
				// The search is limited to the nodes under the country code sent with the request.
				List<LocationRefDataModel> locations = LocationRefDataCache.Instance.SearchTreeNodesInParent(GetLocationsCountryCode, GetLocationsInputText);

				int countNodes = 0;

				foreach (LocationRefDataModel location in locations)
				{
                    Model.FoundLocations.Value.AddChildNode(new LocationRefDataModelValueNode(location));
					countNodes++;

					// The check comes after the add, so the loop stops once the count reaches
					// 10. A search with 30 hits therefore shows 10 nodes.
					if (countNodes >= 10)
						break;
				}
                // Only the autocomplete part of the lookup is rendered, so the client gets the
                // list of hits and not the whole element.
                InitializeLocationElement1Element();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
				{
                    _lkpLocationElement1.AutoComplete.Render(writer);
				}
			}

			return new EmptyResult();
		}

		protected override System.Web.Mvc.ActionResult OnLocationSelectedInternal()
		{
			// A popup model key wins over a typed value; with neither, nothing is selected and the
			// method returns an empty result without changes.
			StringValueNode selectedLocation = null;

			if (!string.IsNullOrEmpty(OnLocationSelectedPopupModelKey))
			{
                LocationTreeViewModel autoCompleteModel = GetModelInstance<LocationTreeViewModel>(OnLocationSelectedPopupModelKey);

				// From the popup, only the first selected location is used.
				selectedLocation = autoCompleteModel.SelectedLocations.Value != null ? autoCompleteModel.SelectedLocations.Value.FirstOrDefault() : null;
			}
			else if (!string.IsNullOrEmpty(OnLocationSelectedValue))
			{
				selectedLocation = new StringValueNode(OnLocationSelectedValue);
			}
			
			if (selectedLocation != null && !string.IsNullOrEmpty(selectedLocation.Value))
			{
                // The code, norm and version of the picked location are stored on the contact
                // before the parent walk runs.
                LocationRefDataModel location = LocationRefDataCache.Instance.Get(selectedLocation.Value);

				Model.Company.Value.Contact.Value.SelectedLocationCode.Value = location.Code.Value;
				Model.Company.Value.Contact.Value.SelectedLocationNorm.Value = location.Norm.Value;
				Model.Company.Value.Contact.Value.SelectedLocationVersion.Value = location.Version.Value;

                if (!string.IsNullOrEmpty(OnLocationSelectedPopupModelKey))
                {
                    // Only the popup path refreshes the lookup's display text, formed as code, " -
                    // ", description, so code "X1" with description "North" shows "X1 - North".
                    Model.SelectedLocationName.Value = location.Code.Value + " - " + location.Description.Value;

                    InitializeLocationElement1Element();
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _lkpLocationElement1.Render(writer);
                    }
                }

                // Walk from the selected location up through its parents until there are none.
                // Level 1 must match the contact's country or the request throws. Level 2 fills
                // City and level 3 fills Province.
                do
                {
                    if (location.Level.Value == 1)
                    {
                        // Because the walk goes from child up to parent, by the time the country
                        // level is reached the selected code and any City and Province are already
                        // written to the model, and they stay there when this throws.
                        if (!location.Code.Value.Equals(Model.Company.Value.Contact.Value.CountryCode.Value))
                            throw new Exception("It is not allowed to select locations outside your country");
                    }
                    else if (location.Level.Value == 2)
                        Model.Company.Value.Contact.Value.City.Value = location.Description.Value;
                    else if (location.Level.Value == 3)
                        Model.Company.Value.Contact.Value.Province.Value = location.Description.Value;

                    location = location.ParentLocation.Value;
                }
                while (location != null);

                // City and Province are rendered together into one writer so both spans reflect
                // the walk's result.
                InitializeLocationElement2Element();
                InitializeLocationElement3Element();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _spnLocationElement2.Render(writer);
                    _spnLocationElement3.Render(writer);
                }
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Clears the chosen location, its display name, City and Province before taking the new
		/// country, so nothing picked under the old country stays on the form.
		/// </summary>
		protected override System.Web.Mvc.ActionResult OnCountryChangeInternal()
		{
			Model.Company.Value.Contact.Value.SelectedLocationCode.Value = null;
			Model.SelectedLocationName.Value = null;

			Model.Company.Value.Contact.Value.City.Value = null;
			Model.Company.Value.Contact.Value.Province.Value = null;
			Model.Company.Value.Contact.Value.CountryCode.Value = OnCountryChangeCountryCode;

			// Rebuilding and writing the location row sends the cleared fields back to the client.
			InitializeContractsInformationAreaContractsInformationTableRowLocationElement();
			using (HtmlTextWriter writer1 = CreateHtmlTextWriter())
			{
				WriteRow(writer1, _fdsContractsInformationAreaTblContractsInformationTableTrRowLocation);
			}

			return new EmptyResult();
		}


        /// <summary>
        /// Adds the company and contact validation message screens after the base setup; AddIfNew
        /// keeps each code from being listed twice.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            IncludedScreenCodes.AddIfNew("Community.Companies.Company.ValidationMessages");
            IncludedScreenCodes.AddIfNew("Community.Common.Contact.ValidationMessages");
        }
	}
}
