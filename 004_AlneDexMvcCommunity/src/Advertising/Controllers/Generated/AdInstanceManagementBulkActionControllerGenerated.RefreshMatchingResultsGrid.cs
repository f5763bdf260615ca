/*
 * Provides the search and partial-refresh helpers of the ad instance bulk-action controller.
 * PerformSearch fills and validates the query parameters, calls the advertising service and stores
 * the transformed results in the model. RefreshMatchingResultsGrid then stores the requested page,
 * makes sure the form is built and writes just the grid title and the grid to the response.
 * GetSelectedAdInstances collects the ids of the chosen rows and removes their nodes from the
 * matching results.
 */
using System;
using System.Web;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using System.Configuration;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Archive.Client;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
	{
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			// Stored before the fields and grid state are set up, so both of them see the
			// requested page.
			Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();
			SetGridState();

			// Writes straight into the response output, so this call emits only the title and grid
			// markup.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		protected virtual void InitializeFieldsPartial()
		{
			// Builds the form only once, and later calls reuse the existing element tree.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Renders without a null check, so InitializeFieldsPartial must have run first.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
		}

		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Set before validation, so the flag is true even when validation fails and the
			// previous results stay in the model.
			Model.SearchExecuted.Value = true;

			using (AdvertisingServiceClient client = new AdvertisingServiceClient())
			{
				CustomListDataContract<AdInstanceByCampaignIndexedSearchQueryResultSetDataContract> result = null;
				var request = new AdInstanceByCampaignIndexedSearchRequestMessage(UserContext.CurrentUserContext)
				{
					QueryParameters = new AdInstanceByCampaignIndexedSearchQueryParametersDataContract()
				};

				FillQueryParameters(request.QueryParameters);

				if (ValidateSearchParameters(request.QueryParameters))
				{
					var res = client.AdInstanceByCampaignIndexedSearch(request);
					result = res.QueryResult;

					if (!mantainPreviousValues)
					{
						// Passing null builds the result from the new data alone, while the else
						// branch also hands the current tree to the adapter.
						Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(null, result);
					}
					else
					{
						Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, result);
					}
				}
			}
		}

		protected enum PerpectiveFoldersEnum
		{
			Back,

            TopActivate,

            TopDeactivate,

            TopDelete,

            ClosePopUp,
		}

		protected virtual void GetSelectedAdInstances(out CustomList<long> selectedIds, out NodeBase<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode> remainingResults)
		{
			selectedIds = new CustomList<long>();
			// Starts from the model's current result tree, and the node for each selected id is
			// then removed from it.
			remainingResults = Model.MatchingResult.Value;

			for (int i = 0; i < Model.AdInstancesSelected.Value.Count(); i++)
			{
				int pageNumber = Model.PageNumber.Value.Value;
				int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				selectedIds.Add(Model.AdInstancesSelected.Value[i].Value.Value);

				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.AdInstancesSelected.Value[i].Value));
			}
		}

		protected delegate void ServiceInvoker(AdvertisingServiceClient client, CustomList<long> selectedIds);
	}
}
