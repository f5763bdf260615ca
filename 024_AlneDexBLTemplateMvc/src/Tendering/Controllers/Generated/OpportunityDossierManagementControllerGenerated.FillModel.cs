/*
 * Copies an initialization response message into the controller's management model, field by
 * field, and then runs the OnAfterFillModel hook. For each response field that is present, it sets
 * the matching model node's Value and then sets its OriginalValue from that Value. Complex fields
 * pass through adapter Transform calls, which receive both the model's current value and the
 * response data. Simple fields are assigned directly. Fields missing from the response leave both
 * Value and OriginalValue of the model node as they were.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
		/// <summary>
		/// Maps the response onto Model in a fixed order and ends with OnAfterFillModel. Being
		/// virtual, a derived controller can replace or extend the mapping.
		/// </summary>
		protected virtual void FillModel(InitOpportunityDossierManagementModelResponseMessage resp)
		{
			// List fields count as present only when non-null and non-empty, so a response with an
			// empty list (Count 0) does not clear a list the model already holds.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The Transform overload comes from the Marketplace tendering adapter. It gets the
				// model's existing value as its first argument, and its result replaces Value.
				Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			
			// SearchCriteria is a single object, so only a null check is made and there is no
			// count test.
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			
			// The scalar flags and paging values below are copied as-is; null means "not sent",
			// and the model node keeps its previous value.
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
			
			// SelectedFolder and ExtraFolders go through the common models adapter rather than the
			// tendering one.
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			
			if (resp.OpportunityDossierStates != null && resp.OpportunityDossierStates.Count > 0)
			{
				Model.OpportunityDossierStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.OpportunityDossierStates.Value, resp.OpportunityDossierStates);
				Model.OpportunityDossierStates.OriginalValue = Model.OpportunityDossierStates.Value;
			}
			
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			
			// Custom query results and columns use the query builder adapter; each is skipped on
			// its own when null or empty.
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
			
			// This TenderingModelsAdapter is the Community one. It shares a class name with the
			// Marketplace adapter, so the namespace qualification picks the overload.
			if (resp.ContractNoticeAccessList != null && resp.ContractNoticeAccessList.Count > 0)
			{
				Model.ContractNoticeAccessList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.ContractNoticeAccessList.Value, resp.ContractNoticeAccessList);
				Model.ContractNoticeAccessList.OriginalValue = Model.ContractNoticeAccessList.Value;
			}
			
			if (resp.ViewedByUserCodeSelectionToRemove != null && resp.ViewedByUserCodeSelectionToRemove.Count > 0)
			{
				// Unlike the other list fields, any existing tree is discarded and rebuilt. For
				// items "a" and "b", the result is a root node with two string child nodes.
				Model.ViewedByUserCodeSelectionToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				// OriginalValue is assigned before the children are added, so it only reflects
				// them if it refers to the same node object as Value.
				Model.ViewedByUserCodeSelectionToRemove.OriginalValue = Model.ViewedByUserCodeSelectionToRemove.Value;
				foreach(var item in resp.ViewedByUserCodeSelectionToRemove.Items)
				{
					Model.ViewedByUserCodeSelectionToRemove.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}
			
			// SelectedViewedByUserCode uses the References adapter.
			if (resp.SelectedViewedByUserCode != null && resp.SelectedViewedByUserCode.Count > 0)
			{
				Model.SelectedViewedByUserCode.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.SelectedViewedByUserCode.Value, resp.SelectedViewedByUserCode);
				Model.SelectedViewedByUserCode.OriginalValue = Model.SelectedViewedByUserCode.Value;
			}
			
			if (resp.ContractNotices != null && resp.ContractNotices.Count > 0)
			{
				Model.ContractNotices.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.ContractNotices.Value, resp.ContractNotices);
				Model.ContractNotices.OriginalValue = Model.ContractNotices.Value;
			}
			
			// Runs after every field has been handled, including when the response carried none of
			// them.
			OnAfterFillModel();
		}
	}
}
