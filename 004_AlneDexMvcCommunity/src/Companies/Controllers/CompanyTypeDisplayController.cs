/*
 * Shows one company type read-only and lets the user delete it. The init request is keyed by the
 * screen's index id. The loaded country entries are matched against the cached location list to
 * build the countries tree. Deletion calls the companies service and then redirects to the
 * management index. Each override calls its base method first, so generated behaviour runs before
 * the additions.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers
{
	using System;
	using System.Linq;
	using AlneDex.Services.Community.Contracts.Companies;
	using AlneDex.Mvc.Community.Companies.Controllers.Generated;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.Messages;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.ReferenceData.Mvc.Client.Helpers;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using AlneDex.Mvc.Community.Companies.Models.Generated;
	using Fenlalio.CommonLibrary.Translator;
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

	/// <summary>
	///  CompanyType Display Controller.
	/// </summary>
	public class CompanyTypeDisplayController : CompanyTypeDisplayControllerGenerated
	{
		#region InitModel

		/// <summary>
		/// Writes data to given message, that is used to initialize the index model for the InitModel service method.
		/// </summary>
		/// <param name="req">Message to write to.</param>
		protected override void FillInitModelRequestMessage(InitCompanyTypeDisplayModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);

			// The index id chosen for this screen decides which company type the service loads.
			req.CompanyTypeId = this.IndexId.Value;
		}

		/// <summary>
		/// Extracts data from the InitModel response message and saves it into the current Model.
		/// </summary>
		/// <param name="resp">The response to extract data from.</param>
		protected override void FillModel(InitCompanyTypeDisplayModelResponseMessage resp)
		{
			base.FillModel(resp);

			// The tree root is created only when the wrapper exists, so the AddChildNode calls
			// below always have a parent.
			if (this.Model.CountriesToDisplay != null && this.Model.CountriesToDisplay.Value == null)
			{
				this.Model.CountriesToDisplay.Value = new NodeBase<LocationRefDataModelValueNode>();
			}

			if (this.Model.CountriesToDisplay != null && this.Model.CompanyTypeCountries != null && this.Model.CompanyTypeCountries.Value != null)
			{
				// A cached location is added only when its Code, Norm and Version all equal the
				// entry's; a same-code location with a different version is left out.
				var allLocations = LocationRefDataCache.Instance.GetAllAsNodeList();

				// Each country entry is checked against every location, so two entries matching
				// one location add it twice.
				foreach (var ctc in this.Model.CompanyTypeCountries.Value)
				{
					foreach (var loc in allLocations)
					{
						if (loc.Value != null && loc.Value.Code.Value.Equals(ctc.Value.TypeCountryCode.Value)
							&& loc.Value.Norm.Value.Equals(ctc.Value.TypeCountryNorm.Value)
							&& loc.Value.Version.Value.Equals(ctc.Value.TypeCountryVersion.Value))
						{
							this.Model.CountriesToDisplay.Value.AddChildNode(loc);
						}
					}
				}
			}
		}

		#endregion InitModel

		#region GeneratedEvents
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			// AddIfNew keeps each screen code in the list only once if this hook runs again.
			this.IncludedScreenCodes.AddIfNew("Community.Companies.WantToDO");
			this.IncludedScreenCodes.AddIfNew("Community.Companies.Scope");
		}

		public override void InitializeElements()
		{
			base.InitializeElements();
			// These run after base initialisation, which creates the elements, so the display
			// fields end up disabled.
			_txtReference.IsEnabled = false;
			_txtName.IsEnabled = false;
			_txtDescription.IsEnabled = false;
			_selMarkets.IsEnabled = false;
			_selPortals.IsEnabled = false;
		}
		#endregion GeneratedEvents

		#region GeneratedEvents
		/// <returns>System.Web.Mvc.ActionResult object, result of service method call.</returns>
		protected override ActionResult DeleteInternal()
		{
			using (var client = new CompaniesServiceClient())
			{
				CUDCompanyTypeRequestMessage req = new CUDCompanyTypeRequestMessage(UserContext.CurrentUserContext);
				// Only the displayed company type's id goes into the delete list.
				req.EntitiesToDelete = new CustomListDataContract<long> { Items = new CustomList<long> { this.Model.CompanyTypeToDisplay.Value.Id.Value.Value } };
				client.CUDCompanyType(req);
			}
			using (var wr = this.CreateHtmlTextWriter())
			{
				this.WriteRedirectToAction(wr, "Companies", "CompanyTypeManagement", "Index", null, false);
			}
			// The redirect has already been written by the writer above, so an empty result is
			// returned.
			return new EmptyResult();
		}
		#endregion GeneratedEvents

	}
}
