/*
 * Loads, edits and saves an administrative user's membership settings. The init request carries
 * the edited id, and FillModel replaces missing sub-models with empty ones. It then derives
 * IsAdministrator from the membership's administrative mode, drops portals without marketplaces
 * and builds the marketplace list filtered by the selected portals and marketplaces. The
 * partial-update actions re-initialize field set elements and render them straight into the
 * response, which is why they return EmptyResult. Saving persists the membership, clears the
 * user's cached resource configuration locally, queues invalidation of the other cache instances
 * and then writes a redirect to the management page.
 */
#region Using Directives

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using System.Linq;
using System.Threading;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.ReferenceData.Services;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers
{
	/// <summary>
	/// Use this class to customize the controller (if needed) or implement actions as you see appropriate.
	/// </summary>
	public class MembershipAdministrativeUserEditController : MembershipAdministrativeUserEditControllerGenerated
	{
		protected override void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitMembershipAdministrativeUserEditModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);

			// UpdateId is nullable; when it is absent the request keeps whatever Id the base
			// method set.
			if (UpdateId != null)
			{
				req.Id = (long)UpdateId;
			}
		}

		protected override void FillModel(AlneDex.Services.Community.Contracts.Users.InitMembershipAdministrativeUserEditModelResponseMessage resp)
		{
			base.FillModel(resp);

			// Empty defaults let the later steps, including RemoveInvalidPortals and
			// AdaptMarketplacesTsysaRixs, dereference these values without null checks.
			if (Model.Membership.Value == null)
			{
				Model.Membership.Value = new MembershipModel();
			}

			if (Model.User.Value == null)
			{
				Model.User.Value = new UserModel();
			}

			if (Model.Company.Value == null)
			{
				Model.Company.Value = new CompanyModel();
			}

			if (Model.Portals.Value == null)
			{
				Model.Portals.Value = new NodeBase<PortalModelValueNode>();
			}
			var administrativeMode = Model.Membership.Value.AdministrativeUser.Value;
			if (administrativeMode == null)
			{
				Model.IsAdministrator.Value = false;

			}
			else
			{
				// Any mode other than No counts as administrator, so Full gives true and No gives
				// false.
				Model.IsAdministrator.Value = !(Model.Membership.Value.AdministrativeUser.Value.Value == AdministrativeModesDataContract.No);

			}




			// Remove invalid Portals
			RemoveInvalidPortals();

			//Remove invalid Marketplaces
			AdaptMarketplacesTsysaRixs();
		}

		/// <summary>
		/// A portal is invalid when its Marketplaces value is missing or has no child nodes. The
		/// matches are copied with ToList first, so removing nodes does not change the sequence
		/// being enumerated.
		/// </summary>
		private void RemoveInvalidPortals()
		{
			// remove invalid Portals
			var invalidPortals = Model.Portals.Value.ChildNodes.Where(item => !item.Value.Marketplaces.HasValue || item.Value.Marketplaces.Value.ChildNodesCount == 0).ToList();

			for (int i = 0; i < invalidPortals.Count(); i++)
			{
				Model.Portals.Value.RemoveChildNode(invalidPortals.ElementAt(i));
			}
		}

		/// <summary>
		/// Rebuilds MarketplacesFilteredByPortals from scratch on each call. An empty or missing
		/// selection means no filter: with no portal ids every portal passes, and with no
		/// marketplace ids every marketplace of a passing portal is added. For example, if
		/// PortalsIds is {1} and MarketplacesIds is empty, all marketplaces of portal 1 are added
		/// and those of portal 2 are skipped.
		/// </summary>
		private void AdaptMarketplacesTsysaRixs()
		{
			Model.MarketplacesFilteredByPortals.Value = new NodeBase<MarketplaceConfigurationModelValueNode>();

			// check to see if Model.Membership.Value.PortalsIds or Model.Membership.Value.MarketplacesIds has no valid models
			bool isNoSelectedPortal = !Model.Membership.Value.PortalsIds.HasValue || Model.Membership.Value.PortalsIds.Value.ChildNodesCount == 0;
			bool isNoSelectedMarketplace = !Model.Membership.Value.MarketplacesIds.HasValue || Model.Membership.Value.MarketplacesIds.Value.ChildNodesCount == 0;


			// SingleOrDefault throws if the same id appears more than once in the selected ids.
			foreach (var portal in Model.Portals.Value.ChildNodes)
			{
				// check to see if portal is selected
				if (!isNoSelectedPortal && Model.Membership.Value.PortalsIds.Value.ChildNodes.SingleOrDefault(item => item.Value == portal.Value.Id.Value) == null)
				{
					continue;
				}


				if (portal.Value.Marketplaces.HasValue && portal.Value.Marketplaces.Value.HasChildNodes)
				{
					foreach (var marketplace in portal.Value.Marketplaces.Value.ChildNodes)
					{
						// check to see if marketplace is selected
						if (!isNoSelectedMarketplace && Model.Membership.Value.MarketplacesIds.Value.ChildNodes.SingleOrDefault(item => item.Value == marketplace.Value.Id.Value) == null)
						{
							continue;
						}

						Model.MarketplacesFilteredByPortals.Value.AddChildNode(marketplace);
					}
				}
			}
		}

		public override void InitializeAdministrativeModesSelectP2GenElement()
		{
			base.InitializeAdministrativeModesSelectP2GenElement();
			// Sets the first option's text to an empty string.
			_selAdministrativeModesSelectP2Gen.DefaultFirstOptionText = "";
		}



		private void RedirectToManagement()
		{
			// create the HtmlTextWriter object that is to be used for rendering.
			using (var wr = this.CreateHtmlTextWriter())
			{
				// Writes the redirect to the Index action of
				// MembershipAdministrativeUserManagement into the response instead of returning a
				// redirect result.
				WriteRedirectToAction(wr, "Users", "MembershipAdministrativeUserManagement", "Index", null, false);
			}
		}

		/// <summary>
		/// Refreshes the Companies grid.
		/// </summary>
		/// <returns>Returns an MVC empty action result because the implementation writes to the page response directly.</returns>
		protected override ActionResult RefreshCompaniesGridInternal()
		{
			RefreshCompaniesAccessesGrid();
			return new EmptyResult();
		}

		protected override ActionResult IsAdministratorClickedInternal()
		{
			// When no value was posted, nothing is rendered and the model is left unchanged.
			if (IsAdministratorClickedValue != null)
			{
				Model.IsAdministrator.Value = IsAdministratorClickedValue.Value;
				// The field sets are re-initialized before rendering so they reflect the new
				// IsAdministrator value.
				Initializecell1234AdministrativeUserAndPortalsAccessFieldSetElement();
				Initializecell1234MarketplacesAccessFieldSetElement();
				Initializecell1234CompaniesAccessFieldSetElement();
				Initializecell1234AccessLevelFieldSetElement();
				using (var wr = CreateHtmlTextWriter())
				{
					_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet.Render(wr);
					_tdcell1234FdsMarketplacesAccessFieldSet.Render(wr);
					_tdcell1234FdsCompaniesAccessFieldSet.Render(wr);
					_tdcell1234FdsAccessLevelFieldSet.Render(wr);
				}
			}

			return new EmptyResult();
		}

		protected override ActionResult PortalsChangedInternal(FormCollection frmData)
		{
			// Recomputes the filtered marketplaces from the current selection before the
			// marketplace field set is rebuilt and rendered.
			AdaptMarketplacesTsysaRixs();
			Initializecell1234MarketplacesAccessFieldSetElement();
			_tdcell1234FdsMarketplacesAccessFieldSet.Render(CreateHtmlTextWriter());

			return new EmptyResult();
		}

		protected override ActionResult MarketplacesChangedInternal(FormCollection frmData)
		{
			return new EmptyResult();
		}

		protected override ActionResult RemoveCompaniesFromGridInternal()
		{
			// The grid is refreshed only when at least one company was selected.
			if (Model.SelectedCompanies.HasValue && Model.SelectedCompanies.Value.ChildNodesCount > 0)
			{

				foreach (var selectedCompanyId in Model.SelectedCompanies.Value.ChildNodes)
				{
					// Each selected id is removed both from the membership's CompaniesIds and from
					// MembershipCompanies, so the ids and the grid rows stay in step.
					var foundCompanyId = Model.Membership.Value.CompaniesIds.Value.ChildNodes.SingleOrDefault(item => item.Value == selectedCompanyId.Value);

					if (foundCompanyId != null)
					{
						Model.Membership.Value.CompaniesIds.Value.RemoveChildNode(foundCompanyId);

						var found = Model.MembershipCompanies.Value.ChildNodes.SingleOrDefault(item => item.Value.Id.Value == foundCompanyId.Value);

						if (found != null)
						{
							Model.MembershipCompanies.Value.RemoveChildNode(found);
						}

					}
				}

				RefreshCompaniesAccessesGrid();
			}
			return new EmptyResult();
		}

		private void RefreshCompaniesAccessesGrid()
		{
			Initializecell1234CompaniesAccessFieldSetElement();
			_tdcell1234FdsCompaniesAccessFieldSet.Render(CreateHtmlTextWriter());
		}

		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			using (var usersService = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
			{
				// Only the Update perspective saves anything. The success message and the redirect
				// below follow for either perspective.
				switch (Model.CurrentPerspective)
				{
					case MembershipAdministrativeUserEditPerspectiveEnum.Update:
						SaveAdministrativeUser();
						break;
					case MembershipAdministrativeUserEditPerspectiveEnum.Create:
						break;
				}
			}

			AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Community.Users.Membership", "Adminstrative User", 5));

			RedirectToManagement();
			return new EmptyResult();
		}

		public void SaveAdministrativeUser()
		{
			// For an administrator, an existing mode other than No is kept, and a null or No mode
			// is promoted to Full; otherwise the mode is set to No.
			if (Model.IsAdministrator.Value.Value)
			{

				var currentMode = Model.Membership.Value.AdministrativeUser.Value;
				if (currentMode == null || Model.Membership.Value.AdministrativeUser.Value.Value == AdministrativeModesDataContract.No)
				{
					Model.Membership.Value.AdministrativeUser.Value = AdministrativeModesDataContract.Full;
				}
			}
			else
			{
				Model.Membership.Value.AdministrativeUser.Value = AdministrativeModesDataContract.No;
			}
			// The local cache entry is removed after persisting, so the next read for this user
			// code loads the saved settings.
			Model.Membership.Value.Persist();

			UserResourceConfigurationCacheManager.Instance.RemoveSingleEntry(Model.User.Value.Code.Value);

			// The invalidation of the other cache instances runs on the thread pool. The lambda
			// reads Model.User when it runs, not when it is queued.
			ThreadPool.QueueUserWorkItem(param0 =>
			{
				Fenlalio.CommonLibrary.Caching.CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcLib.Caching.UserResourceConfigurationCacheManager, Fenlalio.CommonLibrary.MvcLib", Model.User.Value.Code.Value);

			});
		}
	}
}
