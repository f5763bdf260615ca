/*
 * Copies the data returned by an init service call into the buyer dossier management model, one
 * model property at a time. Each property that the response actually supplies gets both its Value
 * and its OriginalValue set to the same result. Properties the response leaves out keep whatever
 * the model already held. Collections go through adapter Transform methods, plain nullable values
 * and strings are copied directly, and two user-code removal lists are rebuilt as string node
 * trees. The method finishes by calling the OnAfterFillModel hook, so that hook sees the fully
 * filled model.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

        public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
        {
            /// <summary>
            /// Protected and virtual, so a derived controller can replace or extend the mapping.
            /// The response fields are read here, and the model reached through this.Model is
            /// written.
            /// </summary>
            protected virtual void FillModel(InitBuyerDossierManagementModelResponseMessage resp)
            {
                // Collections are skipped when they are null or empty, so an empty list in the
                // response never clears a list already on the model.
                if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
                {
                    // The current model value is passed to Transform along with the response data,
                    // and the returned object becomes the new Value. The adapter's class is
                    // written with its namespace because two TenderingModelsAdapter types are
                    // imported, and an unqualified name would be ambiguous.
                    this.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                    // OriginalValue gets the same value as Value right after the mapping, so the
                    // filled state counts as the starting point for this property.
                    this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
                }
                // Single objects need only a null check; unlike the lists, they have no count to
                // test.
                if (resp.SearchCriteria != null)
                {
                    this.Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                    this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
                }
                // For nullable value types, HasValue decides whether to copy. A missing flag
                // leaves the model's current setting as it is, even if the response means false.
                if (resp.DisplayAdvancedParams.HasValue)
                {
                    this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                    this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
                }
                if (resp.SearchExecuted.HasValue)
                {
                    this.Model.SearchExecuted.Value = resp.SearchExecuted;
                    this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
                }
                // Worked case: if resp.PageNumber is 3, both Value and OriginalValue become 3. If
                // it is null, the model keeps the page number it had before this call.
                if (resp.PageNumber.HasValue)
                {
                    this.Model.PageNumber.Value = resp.PageNumber;
                    this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
                }
                if (resp.StartIndex.HasValue)
                {
                    this.Model.StartIndex.Value = resp.StartIndex;
                    this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
                }
                if (resp.EndIndex.HasValue)
                {
                    this.Model.EndIndex.Value = resp.EndIndex;
                    this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
                }
                if (resp.CurrentPagingStyle.HasValue)
                {
                    this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                    this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
                }
                if (resp.CustomSearchMode.HasValue)
                {
                    this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                    this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
                }
                // The folder and the extra folders use CommonModelsAdapter rather than the
                // tendering adapters.
                if (resp.SelectedFolder != null)
                {
                    this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                    this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
                }
                // A string is copied whenever it is not null, so an empty string still overwrites
                // the model's text.
                if (resp.BusinessOperationIdText != null)
                {
                    this.Model.BusinessOperationIdText.Value = resp.BusinessOperationIdText;
                    this.Model.BusinessOperationIdText.OriginalValue = this.Model.BusinessOperationIdText.Value;
                }
                // The auto-complete data source goes through the same non-empty check as the other
                // lists before it is mapped.
                if (resp.BusinessOperationIdAutoCompleteDatasource != null && resp.BusinessOperationIdAutoCompleteDatasource.Count > 0)
                {
                    this.Model.BusinessOperationIdAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(this.Model.BusinessOperationIdAutoCompleteDatasource.Value, resp.BusinessOperationIdAutoCompleteDatasource);
                    this.Model.BusinessOperationIdAutoCompleteDatasource.OriginalValue = this.Model.BusinessOperationIdAutoCompleteDatasource.Value;
                }
                if (resp.ProcedureProfileCatalogs != null && resp.ProcedureProfileCatalogs.Count > 0)
                {
                    this.Model.ProcedureProfileCatalogs.Value = ProcedureProfileModelsAdapter.Transform(this.Model.ProcedureProfileCatalogs.Value, resp.ProcedureProfileCatalogs);
                    this.Model.ProcedureProfileCatalogs.OriginalValue = this.Model.ProcedureProfileCatalogs.Value;
                }
                if (resp.BuyerDossierStates != null && resp.BuyerDossierStates.Count > 0)
                {
                    this.Model.BuyerDossierStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.BuyerDossierStates.Value, resp.BuyerDossierStates);
                    this.Model.BuyerDossierStates.OriginalValue = this.Model.BuyerDossierStates.Value;
                }
                if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
                {
                    this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                    this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
                }
                if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
                {
                    this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                    this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
                }
                if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
                {
                    this.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                    this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
                }
                // Operations are mapped by OperationsModelsAdapter. OperationName is handled
                // separately below as a plain string.
                if (resp.Operations != null && resp.Operations.Count > 0)
                {
                    this.Model.Operations.Value = OperationsModelsAdapter.Transform(this.Model.Operations.Value, resp.Operations);
                    this.Model.Operations.OriginalValue = this.Model.Operations.Value;
                }
                // As with the other strings, only null skips the copy.
                if (resp.OperationName != null)
                {
                    this.Model.OperationName.Value = resp.OperationName;
                    this.Model.OperationName.OriginalValue = this.Model.OperationName.Value;
                }
                if (resp.ContractNoticeAccessList != null && resp.ContractNoticeAccessList.Count > 0)
                {
                    // This is the second TenderingModelsAdapter, from the Community namespace,
                    // which the fully qualified call tells apart from the Marketplace one.
                    this.Model.ContractNoticeAccessList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ContractNoticeAccessList.Value, resp.ContractNoticeAccessList);
                    this.Model.ContractNoticeAccessList.OriginalValue = this.Model.ContractNoticeAccessList.Value;
                }
                // This removal list is not mapped by an adapter. It is rebuilt as a new string
                // node tree, replacing any tree already on the model rather than adding to it.
                if (resp.CreatedUserCodeSelectionToRemove != null && resp.CreatedUserCodeSelectionToRemove.Count > 0)
                {
                    // OriginalValue is assigned before any children are added, so it takes the
                    // node as it stands at that moment, whatever the loop then adds.
                    this.Model.CreatedUserCodeSelectionToRemove.Value = new NodeBase<StringValueNode>();
                    this.Model.CreatedUserCodeSelectionToRemove.OriginalValue = this.Model.CreatedUserCodeSelectionToRemove.Value;
                    // The entries in Items are wrapped as StringValueNode children in the order
                    // they are listed. For example, the items "A" and "B" produce two child nodes,
                    // "A" and then "B".
                    foreach (string item in resp.CreatedUserCodeSelectionToRemove.Items)
                    {
                        this.Model.CreatedUserCodeSelectionToRemove.Value.AddChildNode(new StringValueNode(item));
                    }
                }
                // The selected created user code is mapped by ReferencesModelsAdapter, under the
                // same non-empty rule as the other lists.
                if (resp.SelectedCreatedUserCode != null && resp.SelectedCreatedUserCode.Count > 0)
                {
                    this.Model.SelectedCreatedUserCode.Value = ReferencesModelsAdapter.Transform(this.Model.SelectedCreatedUserCode.Value, resp.SelectedCreatedUserCode);
                    this.Model.SelectedCreatedUserCode.OriginalValue = this.Model.SelectedCreatedUserCode.Value;
                }
                // This block rebuilds the published-code removal list the same way as the
                // created-code list above.
                if (resp.PublishedUserCodeSelectionToRemove != null && resp.PublishedUserCodeSelectionToRemove.Count > 0)
                {
                    this.Model.PublishedUserCodeSelectionToRemove.Value = new NodeBase<StringValueNode>();
                    this.Model.PublishedUserCodeSelectionToRemove.OriginalValue = this.Model.PublishedUserCodeSelectionToRemove.Value;
                    foreach (string item in resp.PublishedUserCodeSelectionToRemove.Items)
                    {
                        this.Model.PublishedUserCodeSelectionToRemove.Value.AddChildNode(new StringValueNode(item));
                    }
                }
                // The selected published user code is mapped like the selected created user code.
                if (resp.SelectedPublishedUserCode != null && resp.SelectedPublishedUserCode.Count > 0)
                {
                    this.Model.SelectedPublishedUserCode.Value = ReferencesModelsAdapter.Transform(this.Model.SelectedPublishedUserCode.Value, resp.SelectedPublishedUserCode);
                    this.Model.SelectedPublishedUserCode.OriginalValue = this.Model.SelectedPublishedUserCode.Value;
                }
                // The hook runs last, once every supplied property has been copied, so it can
                // depend on the final model state.
                OnAfterFillModel();
            }
        }
}
