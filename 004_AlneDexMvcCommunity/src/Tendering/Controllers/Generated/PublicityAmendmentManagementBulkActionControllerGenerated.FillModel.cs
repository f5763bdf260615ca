/*
 * Copies the results of an initialization service response into the bulk-action page model, field
 * by field. FillModel reads each response member and, where it carries data, writes it into the
 * matching model property's Value and then sets OriginalValue to that same result. Structured
 * members pass through the Tendering, Common or Querybuilder model adapters, while simple values
 * are assigned directly. The method is virtual, and it ends by calling OnAfterFillModel so any
 * follow-up work runs after the fields are set.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel>
	{
		/// <summary>
		/// Every Model property touched here must already exist, since each branch writes
		/// Model.X.Value without checking Model.X for null.
		/// </summary>
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentManagementBulkActionModelResponseMessage resp)
		{
			// List members apply only when non-null and holding at least one item, so a response
			// whose MatchingResult.Count is 0 leaves the existing model list in place instead of
			// clearing it. The adapter receives both the current model value and the response
			// list, and its return value becomes the new Value.
			if ((resp.MatchingResult != null && resp.MatchingResult.Count > 0))
			{
				Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// Setting OriginalValue right after Value makes each filled property start with
				// both equal.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			
			if ((resp.SearchCriteria != null))
			{
				Model.SearchCriteria.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			
			// Simple members are copied only when not null, so a null DisplayAdvancedParams,
			// PageNumber or index keeps the model's earlier value.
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
			
			// SelectedFolder is a single object, so only the null check applies, unlike the Count
			// checks on the lists below.
			if ((resp.SelectedFolder != null))
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			
			if (resp.CompanyIdText != null)
			{
				Model.CompanyIdText.Value = resp.CompanyIdText;
				Model.CompanyIdText.OriginalValue = Model.CompanyIdText.Value;
			}
			
			if ((resp.CompanyIdAutoCompleteDatasource != null && resp.CompanyIdAutoCompleteDatasource.Count > 0))
			{
				Model.CompanyIdAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.CompanyIdAutoCompleteDatasource.Value, resp.CompanyIdAutoCompleteDatasource);
				Model.CompanyIdAutoCompleteDatasource.OriginalValue = Model.CompanyIdAutoCompleteDatasource.Value;
			}
			
			if ((resp.BaseStates != null && resp.BaseStates.Count > 0))
			{
				Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
				Model.BaseStates.OriginalValue = Model.BaseStates.Value;
			}
			
			if ((resp.ExtraFolders != null && resp.ExtraFolders.Count > 0))
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			
			if ((resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0))
			{
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			
			if ((resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0))
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
			
			// The selected ids skip the adapters: a new tree node replaces any earlier selection,
			// and each long in Items becomes one Int64ValueNode child in iteration order. For
			// Items 5 and 9 the node gets two children holding 5 and 9.
			if ((resp.PublicityAmendmentsSelected != null && resp.PublicityAmendmentsSelected.Count > 0))
			{
				Model.PublicityAmendmentsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.PublicityAmendmentsSelected.OriginalValue = Model.PublicityAmendmentsSelected.Value;
				foreach(long t in resp.PublicityAmendmentsSelected.Items)
				{
					Model.PublicityAmendmentsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(t));
				}
			}
			
			// Runs even when no branch above filled anything.
			OnAfterFillModel();
		}
	}
}
