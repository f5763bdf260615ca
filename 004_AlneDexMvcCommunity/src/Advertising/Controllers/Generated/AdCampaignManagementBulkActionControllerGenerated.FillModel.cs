/*
 * Copies the data returned by the bulk-action init service into the controller's Model, and builds
 * the init request from the Model's current perspective. FillModel updates only the Model fields
 * whose response value is present, sets each field's OriginalValue to the value it just stored,
 * and then calls the OnAfterFillModel hook. FillInitModelRequestMessage picks the campaign state
 * to search for from the perspective, then passes the search parameters to FillQueryParameters.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	///	The base class for all AdCampaignManagementBulkAction controllers.
	/// </summary>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
        #region FillModel
        /// <summary>
        /// Helper method to fill the model with values from the Service response message
        /// </summary>
		protected virtual void FillModel(InitAdCampaignManagementBulkActionModelResponseMessage resp)
		{
			// A null or empty result list leaves the Model's current MatchingResult in place, so
			// an empty response never clears earlier results.
			if(resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
			    // Transform receives the existing Model value together with the response data and
			    // returns the value to store.
			    Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
			    // Setting OriginalValue right after Value records the loaded state as the baseline
			    // for this field; every branch below follows the same pattern.
			    Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if(resp.SearchCriteria!= null)
			{
			    Model.SearchCriteria.Value = AdvertisingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
			    Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			// Scalar fields are checked for null only and are assigned directly, with no adapter.
			if(resp.DisplayAdvancedParams != null)
			{
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
			if(resp.SearchExecuted != null)
			{
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
			if(resp.PageNumber != null)
			{
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			if(resp.StartIndex != null)
			{
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if(resp.EndIndex != null)
			{
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if(resp.CurrentPagingStyle != null)
			{
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
			if(resp.CustomSearchMode != null)
			{
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
			if(resp.SelectedFolder!= null)
			{
			    // The folder is converted by the common adapter rather than the advertising one.
			    Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
			    Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			// As with the other lists, a response with zero target types keeps the Model's
			// existing list.
			if(resp.AdCampaignTargetTypes != null && resp.AdCampaignTargetTypes.Count > 0)
			{
			    Model.AdCampaignTargetTypes.Value = AdvertisingModelsAdapter.Transform(Model.AdCampaignTargetTypes.Value, resp.AdCampaignTargetTypes);
			    Model.AdCampaignTargetTypes.OriginalValue = Model.AdCampaignTargetTypes.Value;
			}
			if(resp.BaseStates != null && resp.BaseStates.Count > 0)
			{
			    Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
			    Model.BaseStates.OriginalValue = Model.BaseStates.Value;
			}
			if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
			    Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
			    Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
			    Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
			    Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
			    Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
			    Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
			// The selected campaign ids are rebuilt from scratch rather than merged through an
			// adapter.
			if(resp.AdCampaignsSelected != null && resp.AdCampaignsSelected.Count > 0)
			{
			    Model.AdCampaignsSelected.Value = new NodeBase<Int64ValueNode>();
			    // OriginalValue is assigned the new node before any children are added to Value.
			    Model.AdCampaignsSelected.OriginalValue = Model.AdCampaignsSelected.Value;
				foreach (var response in resp.AdCampaignsSelected.Items)
				{
					// Each id in Items becomes its own Int64ValueNode child, so a response with
					// three ids yields three child nodes.
					Model.AdCampaignsSelected.Value.AddChildNode(new Int64ValueNode(response));
				}
			}
			// Runs after every field is filled, whether or not any branch above ran.
			OnAfterFillModel();
		}
        #endregion

        #region FillInitModelRequestMessage
        /// <summary>
        /// Helper method to fill the request message with Model data
        /// </summary>
		protected virtual void FillInitModelRequestMessage(InitAdCampaignManagementBulkActionModelRequestMessage req)
		{
			// A new parameters object is created on every call, so nothing from an earlier request
			// is carried over.
			req.InitialSearchParameters = new AdCampaignIndexedSearchQueryParametersDataContract();

            // Activate and Delete look for Draft campaigns, and Deactivate looks for Active ones.
            // Any other perspective leaves State unset.
            if(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Activate)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.Draft;
			}
			else if(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Deactivate)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.Active;
			}
			else if(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Delete)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.Draft;
			}

			// This call comes after State is chosen, so FillQueryParameters gets parameters that
			// already hold the perspective's state.
			FillQueryParameters(req.InitialSearchParameters);
		}
        #endregion
	}
}
