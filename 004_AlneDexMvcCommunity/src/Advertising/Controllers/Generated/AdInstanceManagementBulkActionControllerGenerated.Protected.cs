/*
 * Loads the data for the AdInstance bulk-action screen when the page opens. InitModelInternal
 * builds an init request, and FillInitModelRequestMessage seeds its search parameters from the
 * model's current perspective. The request then goes to the advertising service, and FillModel
 * copies each returned field into the model's Value and OriginalValue. OnAfterFillModel runs once
 * the copy is done, and the screen title is set last. The whole sequence is skipped when
 * AvoidCallingInitTransaction is true.
 */
#region Imports

using System;
using System.Linq;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

using Task = System.Threading.Tasks.Task;
#endregion


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
    /// Controller for Screen AdInstanceManagementBulkAction <br />
    /// Screen used for manage the AdInstance BulkAction
    /// </summary>
	public abstract partial class AdInstanceManagementBulkActionControllerGenerated:CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
	{


		#region Public

		#endregion

		#region Protected



		/// <summary>
        /// Function that is called on page load, and populates the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the flag is set, no service call is made, the model is not filled, and
            // CurrentPageName is left as it is.
            if (!AvoidCallingInitTransaction)
            {


                // Declared outside the using block so the response stays available after the
                // service client is disposed.
                InitAdInstanceManagementBulkActionModelResponseMessage resp = null;
				// create the service client

				using (AdvertisingServiceClient sc = new AdvertisingServiceClient())
				{
					// call the "InitAdInstanceManagementBulkActionModel()" operation of the service
					InitAdInstanceManagementBulkActionModelRequestMessage req = new InitAdInstanceManagementBulkActionModelRequestMessage(this.CurrentUserContext);				
					// The request is filled before the call, so Model.CurrentPerspective must
					// already be set here; it decides which state the initial search asks for.
					FillInitModelRequestMessage(req);
					// FillModel reads resp without a null check, so this call must return a
					// response object.
					resp = sc.InitAdInstanceManagementBulkActionModel(req);
				}
                // fill the view model with information returned
                FillModel(resp);

                // dynamically set the screen name for display
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdInstance Bulk Action"));
            }

        }



		/// <summary>
        /// Fill view model based on contract
        /// </summary>
        /// <param name="resp"> Response from service operation InitAdInstanceManagementBulkAction</param>
        protected virtual void FillModel(InitAdInstanceManagementBulkActionModelResponseMessage resp)
        {

            													// Collection fields are copied only when they are
            													// non-null and have at least one item. A null or
            													// empty list leaves the model's existing value
            													// untouched. The adapter also receives the current
            													// model value along with the contract data.
            													if (resp.MatchingResult != null && resp.MatchingResult.Count>0) {
															Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
															// OriginalValue gets the value just produced, so
															// each copied field starts with Value and
															// OriginalValue equal.
															Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
							}
									if (resp.SearchCriteria != null) {
															Model.SearchCriteria.Value = AdvertisingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
															Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
							}
									// Scalar fields follow the same rule with a null check only. A
									// null in the response keeps whatever the model already held.
									if (resp.DisplayAdvancedParams != null)
							{
								Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
								Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
							}
									if (resp.SearchExecuted != null)
							{
								Model.SearchExecuted.Value = resp.SearchExecuted;
								Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
							}
									if (resp.PageNumber != null)
							{
								Model.PageNumber.Value = resp.PageNumber;
								Model.PageNumber.OriginalValue = Model.PageNumber.Value;
							}
									if (resp.StartIndex != null)
							{
								Model.StartIndex.Value = resp.StartIndex;
								Model.StartIndex.OriginalValue = Model.StartIndex.Value;
							}
									if (resp.EndIndex != null)
							{
								Model.EndIndex.Value = resp.EndIndex;
								Model.EndIndex.OriginalValue = Model.EndIndex.Value;
							}
									if (resp.CurrentPagingStyle != null)
							{
								Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
								Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
							}
									if (resp.CustomSearchMode != null)
							{
								Model.CustomSearchMode.Value = resp.CustomSearchMode;
								Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
							}
									// SelectedFolder is a single object, so it needs only the null
									// check, not the count check used for lists.
									if (resp.SelectedFolder != null) {
															Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
															Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
							}
									// BaseStates, ExtraFolders and the custom-query lists pass
									// through CommonModelsAdapter or QuerybuilderModelsAdapter
									// instead of the advertising adapter.
									if (resp.BaseStates != null && resp.BaseStates.Count>0) {
															Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
															Model.BaseStates.OriginalValue = Model.BaseStates.Value;
							}
									if (resp.ExtraFolders != null && resp.ExtraFolders.Count>0) {
															Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
															Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
							}
									if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count>0) {
															Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
															Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
							}
									if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count>0) {
															Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
															Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
							}
									if (resp.AdInstancesSelected != null && resp.AdInstancesSelected.Count>0) {
					// A new node replaces any earlier selection rather than merging into it.
					// OriginalValue is assigned right after creation, before any child is added.
					Model.AdInstancesSelected.Value = new NodeBase<Int64ValueNode>();
					Model.AdInstancesSelected.OriginalValue = Model.AdInstancesSelected.Value;
					// Adds one Int64ValueNode child per item, in response order; duplicate ids
					// become separate children. For example, items 7, 7, 9 give three children.
					foreach(Int64 item in resp.AdInstancesSelected.Items)
					{
						Model.AdInstancesSelected.Value.AddChildNode(new Int64ValueNode(item));
					}
				}




			// call the "OnAfterFillModel()" method, if there is any post-processing logic to be executed
			OnAfterFillModel();
        }



		/// <summary>
        /// Fills a request message based on data on the model.
        ///<br />
        /// This function performs a "Binding" between the model class and the service entity
        /// </summary>
        /// <param name="req">Request message to fill</param>
        protected virtual void FillInitModelRequestMessage(InitAdInstanceManagementBulkActionModelRequestMessage req)
        {

														// New parameters are created on every call, so no
														// state from an earlier request carries over.
														req.InitialSearchParameters = new AdInstanceByCampaignIndexedSearchQueryParametersDataContract();
																									// Example: Activate sets State to Inactive, while
																									// Deactivate and Delete both set Active. Any other
																									// perspective leaves State at the value the new
																									// contract starts with.
																									if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Activate) {
																// Activate asks for Inactive ad instances and
																// Deactivate for Active ones. Delete asks for
																// Active ones.
																req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
															} else 																if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Deactivate) {
																req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
															} else 																if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Delete) {
																req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
															}
													// Runs after State is chosen, so FillQueryParameters
													// works on parameters whose State is already set.
													FillQueryParameters(req.InitialSearchParameters);
        }

		#endregion
	}
}
