/*
 * Fills the controller's bulk-action model from an init response message. Each model property has
 * a Value and an OriginalValue; whenever a field is copied, both end up holding what the response
 * supplied. Scalar fields are copied as-is when not null. Collections are copied only when
 * non-null and non-empty, either through a model adapter's Transform or, for three selection
 * lists, by building a fresh tree of value nodes. Once all fields are handled, the
 * OnAfterFillModel hook runs.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Security;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The base class for the BuyerDossierManagement_BulkAction controller.
    /// </summary>
	public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Copies each response field into the matching property of this.Model. Any field that is
        /// skipped leaves that property exactly as it was before the call.
        /// </summary>
        protected virtual void FillModel(global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierManagementBulkActionModelResponseMessage resp)
        {
			// For collections, both null and empty skip the copy. An empty list in the response
			// therefore never clears a list already on the model.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// Transform gets the current model value as well as the response data. The call's
				// result becomes the new Value.
				this.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
				// Setting OriginalValue from the new Value makes both hold the same data, so the
				// property starts out matching what the service sent.
				this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
				this.Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
				this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
			}
			if (resp.DisplayAdvancedParams != null)
			{
				// Nullable scalars are assigned directly, with no adapter. For example, if
				// resp.PageNumber is 3, PageNumber.Value and PageNumber.OriginalValue both become
				// 3. If it is null, both keep their earlier values.
				this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
			}
			if (resp.SearchExecuted != null)
			{
				this.Model.SearchExecuted.Value = resp.SearchExecuted;
				this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
			}
			if (resp.PageNumber != null)
			{
				this.Model.PageNumber.Value = resp.PageNumber;
				this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}
			if (resp.StartIndex != null)
			{
				this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			if (resp.EndIndex != null)
			{
				this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			if (resp.CurrentPagingStyle != null)
			{
				this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
			}
			if (resp.CustomSearchMode != null)
			{
				this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
			}
			if (resp.SelectedFolder != null)
			{
				// SelectedFolder is a single object rather than a list, so only null is checked
				// before the common adapter converts it.
				this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
				this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
			}
			if (resp.BusinessOperationIdText != null)
			{
				this.Model.BusinessOperationIdText.Value = resp.BusinessOperationIdText;
				this.Model.BusinessOperationIdText.OriginalValue = this.Model.BusinessOperationIdText.Value;
			}
			// Each collection goes through the adapter for its own area (tendering, common,
			// procedure profile, query builder, operations, references). A maintainer changing a
			// field's type must keep its adapter in step.
			if (resp.BusinessOperationIdAutoCompleteDatasource != null && resp.BusinessOperationIdAutoCompleteDatasource.Count > 0)
			{
				this.Model.BusinessOperationIdAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.BusinessOperationIdAutoCompleteDatasource.Value, resp.BusinessOperationIdAutoCompleteDatasource);
				this.Model.BusinessOperationIdAutoCompleteDatasource.OriginalValue = this.Model.BusinessOperationIdAutoCompleteDatasource.Value;
			}
			if (resp.ProcedureProfileCatalogs != null && resp.ProcedureProfileCatalogs.Count > 0)
			{
				this.Model.ProcedureProfileCatalogs.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.ProcedureProfileCatalogs.Value, resp.ProcedureProfileCatalogs);
				this.Model.ProcedureProfileCatalogs.OriginalValue = this.Model.ProcedureProfileCatalogs.Value;
			}
			if (resp.BuyerDossierStates != null && resp.BuyerDossierStates.Count > 0)
			{
				this.Model.BuyerDossierStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.BuyerDossierStates.Value, resp.BuyerDossierStates);
				this.Model.BuyerDossierStates.OriginalValue = this.Model.BuyerDossierStates.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				this.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
				this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
			}
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
			}
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				this.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
			}
			if (resp.Operations != null && resp.Operations.Count > 0)
			{
				this.Model.Operations.Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform(this.Model.Operations.Value, resp.Operations);
				this.Model.Operations.OriginalValue = this.Model.Operations.Value;
			}
			// OperationName follows the same scalar rule as the paging fields above: copied only
			// when not null.
			if (resp.OperationName != null)
			{
				this.Model.OperationName.Value = resp.OperationName;
				this.Model.OperationName.OriginalValue = this.Model.OperationName.Value;
			}
			if (resp.ContractNoticeAccessList != null && resp.ContractNoticeAccessList.Count > 0)
			{
				this.Model.ContractNoticeAccessList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ContractNoticeAccessList.Value, resp.ContractNoticeAccessList);
				this.Model.ContractNoticeAccessList.OriginalValue = this.Model.ContractNoticeAccessList.Value;
			}
			if (resp.CreatedUserCodeSelectionToRemove != null && resp.CreatedUserCodeSelectionToRemove.Count > 0)
			{
				// Removal selections do not use an adapter. A new NodeBase of string nodes
				// replaces whatever tree the model held.
				this.Model.CreatedUserCodeSelectionToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				// OriginalValue is assigned before the loop adds any children. It therefore refers
				// to whatever object Value holds at this point, and the children are added to
				// Value afterwards.
				this.Model.CreatedUserCodeSelectionToRemove.OriginalValue = this.Model.CreatedUserCodeSelectionToRemove.Value;
				foreach (var item in resp.CreatedUserCodeSelectionToRemove.Items)
				{
					// Each string in Items becomes one StringValueNode child, in the order Items
					// yields them. Two items give two children.
					this.Model.CreatedUserCodeSelectionToRemove.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}
			if (resp.SelectedCreatedUserCode != null && resp.SelectedCreatedUserCode.Count > 0)
			{
				this.Model.SelectedCreatedUserCode.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.SelectedCreatedUserCode.Value, resp.SelectedCreatedUserCode);
				this.Model.SelectedCreatedUserCode.OriginalValue = this.Model.SelectedCreatedUserCode.Value;
			}
			if (resp.PublishedUserCodeSelectionToRemove != null && resp.PublishedUserCodeSelectionToRemove.Count > 0)
			{
				// Same pattern as the created-user removal list: a fresh string-node tree, then
				// one child per item.
				this.Model.PublishedUserCodeSelectionToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				this.Model.PublishedUserCodeSelectionToRemove.OriginalValue = this.Model.PublishedUserCodeSelectionToRemove.Value;
				foreach (var item in resp.PublishedUserCodeSelectionToRemove.Items)
				{
					this.Model.PublishedUserCodeSelectionToRemove.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}
			if (resp.SelectedPublishedUserCode != null && resp.SelectedPublishedUserCode.Count > 0)
			{
				// Selected user codes, unlike the removal lists, are converted by the references
				// adapter rather than built as trees.
				this.Model.SelectedPublishedUserCode.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.SelectedPublishedUserCode.Value, resp.SelectedPublishedUserCode);
				this.Model.SelectedPublishedUserCode.OriginalValue = this.Model.SelectedPublishedUserCode.Value;
			}
			if (resp.BuyerDossiersSelected != null && resp.BuyerDossiersSelected.Count > 0)
			{
				// Selected buyer dossiers are held as Int64 values, so the tree uses
				// Int64ValueNode instead of string nodes.
				this.Model.BuyerDossiersSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				this.Model.BuyerDossiersSelected.OriginalValue = this.Model.BuyerDossiersSelected.Value;
				foreach (var item in resp.BuyerDossiersSelected.Items)
				{
					// One Int64ValueNode child is added per item in the response's Items.
					this.Model.BuyerDossiersSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}
			// The hook runs on every call, after all fields have been processed, whether or not
			// any of them were copied. Derived classes can use it to adjust the filled model.
			this.OnAfterFillModel();
        }
    }
}
