/*
 * Searches ad campaigns through the advertising service, collects the ids the user selected from
 * the results, and sends activate, deactivate or delete requests for those ids. PerformSearch
 * builds a search request, lets the overridable FillQueryParameters populate it, validates it,
 * calls the service and stores the transformed result in Model.MatchingResult.
 * GetSelectedAdCampaigns reads Model.AdCampaignsSelected, returns the chosen ids and removes the
 * matching nodes from the current results. The three static service methods share the
 * ServiceInvoker signature, so a caller can pass any one of them. The remaining private methods
 * supply labels, visibility, navigation URLs and view-element references for the page sections;
 * the Activate, Deactivate and Delete visibility checks depend on Model.CurrentPerspective, and
 * most of the others return fixed values.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.Services.Community.Contracts.Advertising.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{	
	/// <summary>
	/// Class representing controller for management bulk action of AdCampaign
	/// </summary>
	public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
	{
		/// <summary>
		/// Values that GetPerpectiveFoldersPostBackValue can report as the selected item of the
		/// perspective folders.
		/// </summary>
		protected enum PerpectiveFoldersEnum {
			Back,
			TopActivate,
			TopDeactivate,
			TopDelete,
			ClosePopUp
		}

		/// <summary>
		/// Matches ActivateAdCampaign, DeactivateAdCampaign and DeleteAdCampaign, so any of them
		/// can be passed where this delegate is expected; the caller supplies the open client and
		/// the selected ids.
		/// </summary>
		protected delegate void ServiceInvoker(AdvertisingServiceClient client, CustomList<long> selectedIds);

		/// <summary>
		/// SearchExecuted is set before validation, so it stays true even when validation fails, no
		/// service call is made and MatchingResult keeps its old value.
		/// </summary>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			Model.SearchExecuted.Value = true;
						
			// The client is disposed when this block ends, so the request and the transform of its
			// response both have to finish inside it.
			using (AdvertisingServiceClient client = new AdvertisingServiceClient())
			{
				CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract> queryResult = null;
	
				AdCampaignIndexedSearchRequestMessage request =
					new AdCampaignIndexedSearchRequestMessage(UserContext.CurrentUserContext)
					{
						QueryParameters = new AdCampaignIndexedSearchQueryParametersDataContract()
					};
					
				// Virtual hook: the derived controller overrides it, so the parameters sent are
				// the generated ones plus whatever its helper adds.
				FillQueryParameters(request.QueryParameters);
				
				if (ValidateSearchParameters(request.QueryParameters))
				{
					var response = client.AdCampaignIndexedSearch(request);
		
					queryResult = response.QueryResult;
					
					// False passes null to Transform, so the new results replace the old ones;
					// true passes the current MatchingResult so Transform can combine it with the
					// new page of results.
					if (!mantainPreviousValues)
					{
						Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(null, queryResult);	
					}
					else
					{
						Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
					}
				}
			}
		}
		
		/// <summary>
		/// Each entry in Model.AdCampaignsSelected adds one id to selectedIds and removes one node
		/// from remainingResults, in selection order.
		/// </summary>
		protected virtual void GetSelectedAdCampaigns(out CustomList<long> selectedIds, out NodeBase<AdCampaignIndexedSearchQueryResultSetModelValueNode> remainingResults)
		{
			selectedIds = new CustomList<long>();
			// remainingResults starts from the current matching results, and the removals below
			// are made through it.
			remainingResults = Model.MatchingResult.Value;
			
			for (int i = 0; i < Model.AdCampaignsSelected.Value.Count(); i++)
			{
				int currentPage = Model.PageNumber.Value.Value;
				// int.Parse throws when the DefaultGridPageSize setting is missing or not an
				// integer, so every selection with at least one entry fails without it.
				int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				// For example, page 2 with a page size of 20 and i = 3 gives 20 × 2 + 3 = 43.
				int currentIndex = pageSize * currentPage + i;

				selectedIds.Add(Model.AdCampaignsSelected.Value[i].Value.Value);
				// The node passed is the first result in Model.MatchingResult.Value whose Id
				// equals the selected id; when no result matches, FirstOrDefault yields null and
				// that null is what RemoveChildNode receives.
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj =>
					obj.Value.Id.Value == Model.AdCampaignsSelected.Value[i].Value.Value));
			}
		}

		#region Service calling methods
		/// <summary>
		/// Sends all selected ids in one activate request; the response is not examined.
		/// </summary>
		static void ActivateAdCampaign(AdvertisingServiceClient client, CustomList<long> selectedIds)
		{
			AdCampaignActivateRequestMessage request =
				new AdCampaignActivateRequestMessage(UserContext.CurrentUserContext)
				{
					AdCampaignsToActivate = new EntityIdListDataRecord(selectedIds)
				};

			client.AdCampaignActivate(request);
		}

		/// <summary>
		/// Same pattern as ActivateAdCampaign, but sends the ids in a deactivate request.
		/// </summary>
		static void DeactivateAdCampaign(AdvertisingServiceClient client, CustomList<long> selectedIds)
		{
			AdCampaignDeactivateRequestMessage request =
				new AdCampaignDeactivateRequestMessage(UserContext.CurrentUserContext)
				{
					AdCampaignsToDeactivate = new EntityIdListDataRecord(selectedIds)
				};

			client.AdCampaignDeactivate(request);
		}
	
		/// <summary>
		/// Deletion goes through the combined create/update/delete request, with only
		/// EntitiesToDelete set.
		/// </summary>
		static void DeleteAdCampaign(AdvertisingServiceClient client, CustomList<long> selectedIds)
		{
			CUDAdCampaignRequestMessage request =
				new CUDAdCampaignRequestMessage(UserContext.CurrentUserContext)
				{
					EntitiesToDelete = new CustomListDataContract<long>(selectedIds)
				};

			client.CUDAdCampaign(request);
		}
		#endregion Service calling methods
		#region Perspective Visualization Methods
				     
		#endregion Perspective Visualization Methods
		#region Action Management Permissions Calculation Methods

		#endregion Action Management Permissions Calculation Methods
		#region View Showing Permissions Calculation Methods

		#endregion View Showing Permissions Calculation Methods	
		#region Visibility Permissions Calculation Methods
		
		#endregion Visibility Permissions Calculation Methods
		#region Cascading Methods
								
		#endregion Cascading Methods
		#region Service Response Calling Manager Pattern
		#endregion Service Response Calling Manager Pattern
		
		
		
		#region Perpective Folders Visuals
		#region References
		#endregion References
		#region Wrappers
		/// <summary>
		/// Returns the base helper's selected item unchanged; null means no folder item was chosen.
		/// </summary>
		private PerpectiveFoldersEnum? GetPerpectiveFoldersPostBackValue()
		{
			return GetPerpectiveFoldersSelectedItem();
		}
	
		/// <summary>
		/// folderName is ignored; the label passed in is returned as it is.
		/// </summary>
		private static IValueWrapper<string> GetPerpectiveFoldersItemLabelUsingPerspective(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		
		/// <summary>
		/// Visible only in the Activate perspective; the result is never null despite the nullable
		/// return type.
		/// </summary>
		private bool? GetPerpectiveFoldersActivateIsVisibleUsingPermissions()
		{
			return Equals(Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Activate);
		}
				
		private bool? GetPerpectiveFoldersDeactivateIsVisibleUsingPermissions()
		{
			return Equals(Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Deactivate);
		}
		
		private bool? GetPerpectiveFoldersDeleteIsVisibleUsingPermissions()
		{
			return Equals(Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Delete);
		}
		
		/// <summary>
		/// The close-pop-up item is never enabled.
		/// </summary>
		private static bool GetPerpectiveFoldersClosePopUpIsEnabledUsingPermissions()
		{
			return false;
		}
		#endregion Wrappers
		#region Events
		#endregion Events
		#endregion Perpective Folders Visuals
		
		#region Perpective Back Visuals
		#region References
		#endregion References
		#region Wrappers
		/// <summary>
		/// The Back link returns to the URL stored on the model as the previous context.
		/// </summary>
		private UrlValueWrapper GetPerpectiveBackNavigationUrlUsingPermissions()
		{
			return Model.PreviousContextUrl;
		}
		#endregion Wrappers
		#region Events
		#endregion Events
		#endregion Perpective Back Visuals
		#region Search Criteria Visuals
		#region References
		/// <summary>
		/// The search criteria, advanced criteria and matching result sections return the same
		/// view-element fields, so each control is one shared instance across all three.
		/// </summary>
		private MVCViewElement GetSearchCriteriaAllWords2SearchReference()
		{
			return _txtAllWords2Search;
		}
		private MVCViewElement GetSearchCriteriaAllWords2SearchAdvancedReference()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetSearchCriteriaNameReference()
		{
			return _txtName;
		}
		private MVCViewElement GetSearchCriteriaOwnerNameReference()
		{
			return _txtOwnerName;
		}
		private MVCViewElement GetSearchCriteriaTargetReference()
		{
			return _selTarget;
		}
		private MVCViewElement GetSearchCriteriaStartDateFromReference()
		{
			return _dtmbStartDateFrom;
		}
		private MVCViewElement GetSearchCriteriaStartDateToReference()
		{
			return _dtmbStartDateTo;
		}
		private MVCViewElement GetSearchCriteriaEndDateFromReference()
		{
			return _dtmbEndDateFrom;
		}
		private MVCViewElement GetSearchCriteriaEndDateToReference()
		{
			return _dtmbEndDateTo;
		}
		private MVCViewElement GetSearchCriteriaStateReference()
		{
			return _selState;
		}
		#endregion References
		#region Wrappers
		/// <summary>
		/// The search criteria section is never collapsed or read-only, including both free-text
		/// fields.
		/// </summary>
		private static bool GetSearchCriteriaIsCollapsedUsingPermissions()
		{
			return false;
		}

		private static bool GetSearchCriteriaIsReadOnlyUsingPermissions()
		{
			return false;
		}

		private static bool GetSearchCriteriaAllWords2SearchIsReadOnlyUsingPermissions()
		{
			return false;
		}

		private static bool GetSearchCriteriaAllWords2SearchAdvancedIsReadOnlyUsingPermissions()
		{
			return false;
		}
		#endregion Wrappers
		#region Events
		#endregion Events
		#endregion Search Criteria Visuals
		#region Advanced Criteria Visuals
		#region References
		private MVCViewElement GetAdvancedCriteriaAllWords2SearchAdvancedReference()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetAdvancedCriteriaNameReference()
		{
			return _txtName;
		}
		private MVCViewElement GetAdvancedCriteriaOwnerNameReference()
		{
			return _txtOwnerName;
		}
		private MVCViewElement GetAdvancedCriteriaTargetReference()
		{
			return _selTarget;
		}
		private MVCViewElement GetAdvancedCriteriaStartDateFromReference()
		{
			return _dtmbStartDateFrom;
		}
		private MVCViewElement GetAdvancedCriteriaStartDateToReference()
		{
			return _dtmbStartDateTo;
		}
		private MVCViewElement GetAdvancedCriteriaEndDateFromReference()
		{
			return _dtmbEndDateFrom;
		}
		private MVCViewElement GetAdvancedCriteriaEndDateToReference()
		{
			return _dtmbEndDateTo;
		}
		private MVCViewElement GetAdvancedCriteriaStateReference()
		{
			return _selState;
		}
		#endregion References
		#region Wrappers
		/// <summary>
		/// The advanced criteria section is always hidden, whatever the user or perspective.
		/// </summary>
		private static bool? GetAdvancedCriteriaIsVisibleUsingPermissions()
		{
			return false;
		}

		private static bool GetAdvancedCriteriaIsCollapsedUsingPermissions()
		{
			return false;
		}

		private static bool GetAdvancedCriteriaIsReadOnlyUsingPermissions()
		{
			return false;
		}

		private static bool GetAdvancedCriteriaIsDisabledUsingPermissions()
		{
			return false;
		}
		#endregion Wrappers
		#region Events
		#endregion Events
		#endregion Advanced Criteria Visuals
		#region Matching Result Folders Visuals
		#region References
		private MVCViewElement GetMatchingResultAllWords2SearchAdvancedReference()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetMatchingResultNameReference()
		{
			return _txtName;
		}
		private MVCViewElement GetMatchingResultOwnerNameReference()
		{
			return _txtOwnerName;
		}
		private MVCViewElement GetMatchingResultTargetReference()
		{
			return _selTarget;
		}
		private MVCViewElement GetMatchingResultStartDateFromReference()
		{
			return _dtmbStartDateFrom;
		}
		private MVCViewElement GetMatchingResultStartDateToReference()
		{
			return _dtmbStartDateTo;
		}
		private MVCViewElement GetMatchingResultEndDateFromReference()
		{
			return _dtmbEndDateFrom;
		}
		private MVCViewElement GetMatchingResultEndDateToReference()
		{
			return _dtmbEndDateTo;
		}
		private MVCViewElement GetMatchingResultStateReference()
		{
			return _selState;
		}
		#endregion References
		#region Wrappers
		/// <summary>
		/// The matching result section is always shown and never collapsed.
		/// </summary>
		private static bool? GetMatchingResultIsVisibleUsingPermissions()
		{
			return true;
		}

		private static bool GetMatchingResultIsCollapsedUsingPermissions()
		{
			return false;
		}
		
		/// <summary>
		/// As in the perspective folders, the label passed in is returned unchanged.
		/// </summary>
		private static IValueWrapper<string> GetMatchingResultItemLabelUsingPerspective(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		
		/// <summary>
		/// Mirrors the perspective-folder checks, so only the action for the current perspective is
		/// shown in the results.
		/// </summary>
		private bool? GetMatchingResultActivateIsVisibleUsingPermissions()
		{
			return Equals(Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Activate);
		}
				
		private bool? GetMatchingResultDeactivateIsVisibleUsingPermissions()
		{
			return Equals(Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Deactivate);
		}
		
		private bool? GetMatchingResultDeleteIsVisibleUsingPermissions()
		{
			return Equals(Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Delete);
		}
		
		/// <summary>
		/// The close-pop-up action is never enabled in the results either.
		/// </summary>
		private static bool GetMatchingResultClosePopUpIsEnabledUsingPermissions()
		{
			return false;
		}

		/// <summary>
		/// Uses the same previous-context URL as the perspective Back link.
		/// </summary>
		private UrlValueWrapper GetMatchingResultBackNavigationUrlUsingPermissions()
		{
			return Model.PreviousContextUrl;
		}
		#endregion Wrappers
		#region Events
		#endregion Events
		#endregion Matching Result Folders Visuals
	}
}
