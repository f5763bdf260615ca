namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    using System;

    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
	
	
	using AlneDex.CommonBusiness.Mvc.Categories.Models;
	using AlneDex.Mvc.Community.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Navigator;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.ReferenceData.Mvc.Client.Helpers;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
	

    /// <summary>
    /// Business features for management of ad instance
    /// </summary>
    public class AdInstanceManagementController : AdInstanceManagementControllerGenerated
    {

		#region IndexInternal

		/// <summary>
		/// Checks that the campaign in the search criteria exists before the ad list is built.
		/// </summary>
		protected override ActionResult IndexInternal()
		{
			// Get id from request
			AdCampaignGetByIdRequestMessage adCampaignGetByIdRequestMessage = new AdCampaignGetByIdRequestMessage(CurrentUserContext);
			// A missing campaign id gives the same warning as an unknown campaign.
			if (!Model.SearchCriteria.Value.CampaignId.HasValue || !Model.SearchCriteria.Value.CampaignId.Value.HasValue)
			{
				AddMessageToPanel(MessageType.Warning, CommunitySentences.AdvertisingMessages.AdCampaignInvalidId.Value);
				return RedirectToAction("Advertising",
													"AdCampaignManagement",
													"Index",
													null);
			}
			adCampaignGetByIdRequestMessage.Id = Model.SearchCriteria.Value.CampaignId.Value.Value;

			AdCampaignGetByIdResponseMessage adCampaignGetByIdResponseMessage = null;

			// The client is disposed as soon as the single lookup returns.
			using (AdvertisingServiceClient asc = new AdvertisingServiceClient())
			{
				adCampaignGetByIdResponseMessage = asc.AdCampaignGetById(adCampaignGetByIdRequestMessage);
			}

			// Check if exist campaign
			if (adCampaignGetByIdResponseMessage.QueryResult==null)
			{
				// Add message about failed search
				AddMessageToPanel(MessageType.Warning, CommunitySentences.AdvertisingMessages.AdCampaignInvalidId.Value);

				// Redirect to list of campaigns
				return RedirectToAction("Advertising",
													"AdCampaignManagement",
													"Index",
													null);
			}
			// Everything is ok, we can proceed
			return base.IndexInternal();



		}


		#endregion

        #region MainCategoryCALVALIOSingleSelected

		/// <summary>
		/// Replaced on every pop-up callback, so no earlier selection carries over.
		/// </summary>
		private StringValueNode selectionCALVALIO = new StringValueNode();

		/// <summary>
		/// Single page callback action
		/// </summary>
		/// <returns></returns>
		public ActionResult MainCategoryCALVALIOSingleSelected(string popupModelKey)
		{
			// The pop-up model is found again by the key the pop-up sends back.
			var singleModel = GetModelInstance<CategoryTreeViewModel>(popupModelKey);

			// Parse into selection
			selectionCALVALIO = new StringValueNode();

			// Check if has value
			if (singleModel.SelectedCategories.HasValue)
			{
				// Every selected category is copied, but only the first is used below.
				singleModel.SelectedCategories.Value.Each(item => selectionCALVALIO.AddChildNode(item));
			}



			// We must do only when someone selected (selection node will be redundant)
			if (selectionCALVALIO.ChildNodesCount<1)
			{
				// An empty selection leaves the target category unchanged.
				return new EmptyResult();
			}

            // The extra callback argument is passed on as the category type.
            this.SelectMainObjectCALVALIO(selectionCALVALIO[0].ToString(), singleModel.ExtraCallBackArgument.Value);

			return new EmptyResult();

		}

		/// <summary>
		/// Select what happens when option is selected
		/// </summary>
		/// <param name="selection"></param>
		/// <param name="categoryType"></param>
		private void SelectMainObjectCALVALIO(string selection, string categoryType)
		{
			// Resolves the code against the current catalog version, so an older code maps to its
			// current entry.
			CategoryRefDataModel category = CategoryRefDataCache.Instance.GetCurrentCatalogVersion(selection, categoryType);
			// Only the category code is kept as the search criterion, not the whole category.
			Model.SearchCriteria.Value.TargetCategory.Value = category.Code.Value;
		}








		#endregion



	}


}
