/*
 * Copies the data returned by the workspace initialisation response into the controller's view
 * model, one property at a time. Each model property holds a Value and an OriginalValue. Every
 * block that runs sets Value first and then sets OriginalValue to that same value, so the property
 * starts out in step with its baseline. A response field is skipped when it is null, when it has
 * no value for nullable types, or when it is an empty list. Skipped fields keep whatever the model
 * already held. After all properties are handled, OnAfterFillModel is called as a hook for further
 * work on the filled model.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
    {
        /// <summary>
        /// Expects resp, this.Model and every property it touches to be non-null, because they are
        /// dereferenced with no checks and a null would throw a NullReferenceException. Each block
        /// is independent and none reads another block's result, so their order does not change the
        /// outcome. The one fixed point is the call to OnAfterFillModel at the very end.
        /// </summary>
        protected virtual void FillModel(InitOpportunityDossierWorkspaceModelResponseMessage resp)
        {
            // A null response field means "no data for this property", so the model's current
            // Value and OriginalValue are both left untouched instead of being cleared.
            if (resp.SearchParameters != null)
            {
                // The adapter is given the model's current value together with the response data,
                // and whatever it returns becomes the new Value. This is the pattern used for
                // every structured property below.
                this.Model.SearchParameters.Value = TenderingModelsAdapter.Transform(this.Model.SearchParameters.Value, resp.SearchParameters);
                // OriginalValue is set only after Value has been replaced, so it takes the value
                // produced by the adapter and not the earlier one.
                this.Model.SearchParameters.OriginalValue = this.Model.SearchParameters.Value;
            }

            if (resp.SelectedFilter != null)
            {
                this.Model.SelectedFilter.Value = resp.SelectedFilter;
                this.Model.SelectedFilter.OriginalValue = this.Model.SelectedFilter.Value;
            }

            // List fields must be non-null and also hold at least one item. For example, a
            // FilteringStates list with Count 0 fails the test, and the model keeps its earlier
            // filtering states and baseline.
            if (resp.FilteringStates != null && resp.FilteringStates.Count > 0)
            {
                this.Model.FilteringStates.Value = CommonModelsAdapter.Transform(this.Model.FilteringStates.Value, resp.FilteringStates);
                this.Model.FilteringStates.OriginalValue = this.Model.FilteringStates.Value;
            }

            if (resp.AllFolders != null && resp.AllFolders.Count > 0)
            {
                this.Model.AllFolders.Value = CommonModelsAdapter.Transform(this.Model.AllFolders.Value, resp.AllFolders);
                this.Model.AllFolders.OriginalValue = this.Model.AllFolders.Value;
            }

            if (resp.FindingInSelectFolders != null && resp.FindingInSelectFolders.Count > 0)
            {
                this.Model.FindingInSelectFolders.Value = CommonModelsAdapter.Transform(this.Model.FindingInSelectFolders.Value, resp.FindingInSelectFolders);
                this.Model.FindingInSelectFolders.OriginalValue = this.Model.FindingInSelectFolders.Value;
            }

            // SelectedSort is tested with HasValue, so it is a nullable value type. Without a
            // value, the model's selected sort stays as it was.
            if (resp.SelectedSort.HasValue)
            {
                this.Model.SelectedSort.Value = resp.SelectedSort;
                this.Model.SelectedSort.OriginalValue = this.Model.SelectedSort.Value;
            }

            if (resp.AllStates != null && resp.AllStates.Count > 0)
            {
                this.Model.AllStates.Value = TenderingModelsAdapter.Transform(this.Model.AllStates.Value, resp.AllStates);
                this.Model.AllStates.OriginalValue = this.Model.AllStates.Value;
            }

            if (resp.OnlyShowReplyDeadlineInFuture != null)
            {
                this.Model.OnlyShowReplyDeadlineInFuture.Value = resp.OnlyShowReplyDeadlineInFuture;
                this.Model.OnlyShowReplyDeadlineInFuture.OriginalValue = this.Model.OnlyShowReplyDeadlineInFuture.Value;
            }

            if (resp.ActionStates != null && resp.ActionStates.Count > 0)
            {
                this.Model.ActionStates.Value = CommonModelsAdapter.Transform(this.Model.ActionStates.Value, resp.ActionStates);
                this.Model.ActionStates.OriginalValue = this.Model.ActionStates.Value;
            }

            // SelectedAction follows the same HasValue rule as SelectedSort: it is assigned
            // straight from the response, with no adapter.
            if (resp.SelectedAction.HasValue)
            {
                this.Model.SelectedAction.Value = resp.SelectedAction;
                this.Model.SelectedAction.OriginalValue = this.Model.SelectedAction.Value;
            }

            if (resp.ShowAdvancedSearch != null)
            {
                this.Model.ShowAdvancedSearch.Value = resp.ShowAdvancedSearch;
                this.Model.ShowAdvancedSearch.OriginalValue = this.Model.ShowAdvancedSearch.Value;
            }

            if (resp.ShowAdvancedSearchFields != null)
            {
                this.Model.ShowAdvancedSearchFields.Value = resp.ShowAdvancedSearchFields;
                this.Model.ShowAdvancedSearchFields.OriginalValue = this.Model.ShowAdvancedSearchFields.Value;
            }

            // The user lists and the selected users below all go through ReferencesModelsAdapter.
            // The lists need at least one item, but the single selected entries only need to be
            // non-null.
            if (resp.ViewedByUserList != null && resp.ViewedByUserList.Count > 0)
            {
                this.Model.ViewedByUserList.Value = ReferencesModelsAdapter.Transform(this.Model.ViewedByUserList.Value, resp.ViewedByUserList);
                this.Model.ViewedByUserList.OriginalValue = this.Model.ViewedByUserList.Value;
            }

            // A selected viewed-by user is applied even when ViewedByUserList was skipped as
            // empty. Nothing here checks that the selection belongs to the list.
            if (resp.SelectedViewedByUser != null)
            {
                this.Model.SelectedViewedByUser.Value = ReferencesModelsAdapter.Transform(this.Model.SelectedViewedByUser.Value, resp.SelectedViewedByUser);
                this.Model.SelectedViewedByUser.OriginalValue = this.Model.SelectedViewedByUser.Value;
            }

            if (resp.RepliedByUserList != null && resp.RepliedByUserList.Count > 0)
            {
                this.Model.RepliedByUserList.Value = ReferencesModelsAdapter.Transform(this.Model.RepliedByUserList.Value, resp.RepliedByUserList);
                this.Model.RepliedByUserList.OriginalValue = this.Model.RepliedByUserList.Value;
            }

            if (resp.SelectedRepliedByUser != null)
            {
                this.Model.SelectedRepliedByUser.Value = ReferencesModelsAdapter.Transform(this.Model.SelectedRepliedByUser.Value, resp.SelectedRepliedByUser);
                this.Model.SelectedRepliedByUser.OriginalValue = this.Model.SelectedRepliedByUser.Value;
            }

            if (resp.SortingStates != null && resp.SortingStates.Count > 0)
            {
                this.Model.SortingStates.Value = CommonModelsAdapter.Transform(this.Model.SortingStates.Value, resp.SortingStates);
                this.Model.SortingStates.OriginalValue = this.Model.SortingStates.Value;
            }

            if (resp.Folders != null && resp.Folders.Count > 0)
            {
                this.Model.Folders.Value = CommonModelsAdapter.Transform(this.Model.Folders.Value, resp.Folders);
                this.Model.Folders.OriginalValue = this.Model.Folders.Value;
            }

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }

            // OriginMvc uses the HasValue test, so it is nullable as well, and it is assigned
            // directly.
            if (resp.OriginMvc.HasValue)
            {
                this.Model.OriginMvc.Value = resp.OriginMvc;
                this.Model.OriginMvc.OriginalValue = this.Model.OriginMvc.Value;
            }

            // SelectedFolder is a single item, so it only needs a non-null check and has no count
            // test. It is handled by CommonModelsAdapter, like the folder lists above.
            if (resp.SelectedFolder != null)
            {
                this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }

            // The selected identifiers are assigned exactly as received, without any lookup in the
            // dossier or folder lists filled above.
            if (resp.SelectedOpportunityDossierUniqueIdentifier != null)
            {
                this.Model.SelectedOpportunityDossierUniqueIdentifier.Value = resp.SelectedOpportunityDossierUniqueIdentifier;
                this.Model.SelectedOpportunityDossierUniqueIdentifier.OriginalValue = this.Model.SelectedOpportunityDossierUniqueIdentifier.Value;
            }

            if (resp.SelectedContractNoticeRefUniqueIdentifier != null)
            {
                this.Model.SelectedContractNoticeRefUniqueIdentifier.Value = resp.SelectedContractNoticeRefUniqueIdentifier;
                this.Model.SelectedContractNoticeRefUniqueIdentifier.OriginalValue = this.Model.SelectedContractNoticeRefUniqueIdentifier.Value;
            }

            // FindingInSelectedFolder is a single item handled by CommonModelsAdapter. It is
            // separate from FindingInSelectFolders, which is a list and is filled earlier under
            // the count rule.
            if (resp.FindingInSelectedFolder != null)
            {
                this.Model.FindingInSelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.FindingInSelectedFolder.Value, resp.FindingInSelectedFolder);
                this.Model.FindingInSelectedFolder.OriginalValue = this.Model.FindingInSelectedFolder.Value;
            }

            // Unlike the adapter-based properties, this string list is turned into a tree here.
            // Each string becomes its own child node under one new root.
            if (resp.AllowedOperationTypeFilters != null && resp.AllowedOperationTypeFilters.Count > 0)
            {
                // A new root node replaces the earlier Value rather than being added to it. Filter
                // strings from an earlier fill are therefore dropped, but only when the response
                // list has items.
                this.Model.AllowedOperationTypeFilters.Value = new NodeBase<StringValueNode>();
                // OriginalValue is assigned the new root before any children are added. It is
                // given the node that the loop then fills, not a node with children built
                // beforehand.
                this.Model.AllowedOperationTypeFilters.OriginalValue = this.Model.AllowedOperationTypeFilters.Value;
                // Items are added in the order they come from Items. Nothing removes duplicates,
                // so a string that appears twice yields two child nodes.
                foreach (string d in resp.AllowedOperationTypeFilters.Items)
                {
                    this.Model.AllowedOperationTypeFilters.Value.AddChildNode(new StringValueNode(d));
                }
            }

            // AllOperations is converted by OperationsModelsAdapter under the usual non-null and
            // non-empty rule.
            if (resp.AllOperations != null && resp.AllOperations.Count > 0)
            {
                this.Model.AllOperations.Value = OperationsModelsAdapter.Transform(this.Model.AllOperations.Value, resp.AllOperations);
                this.Model.AllOperations.OriginalValue = this.Model.AllOperations.Value;
            }

            if (resp.ShowDeclineOptions != null)
            {
                this.Model.ShowDeclineOptions.Value = resp.ShowDeclineOptions;
                this.Model.ShowDeclineOptions.OriginalValue = this.Model.ShowDeclineOptions.Value;
            }

            // The dossiers marked for decline are built with the same replace-then-append steps as
            // AllowedOperationTypeFilters, with one StringValueNode per string.
            if (resp.OpportunityDossiersToDecline != null && resp.OpportunityDossiersToDecline.Count > 0)
            {
                // The earlier decline node is discarded when the response has items. An empty or
                // null list leaves it in place.
                this.Model.OpportunityDossiersToDecline.Value = new NodeBase<StringValueNode>();
                this.Model.OpportunityDossiersToDecline.OriginalValue = this.Model.OpportunityDossiersToDecline.Value;
                foreach (string d in resp.OpportunityDossiersToDecline.Items)
                {
                    this.Model.OpportunityDossiersToDecline.Value.AddChildNode(new StringValueNode(d));
                }
            }

            if (resp.ShowCopyOptions != null)
            {
                this.Model.ShowCopyOptions.Value = resp.ShowCopyOptions;
                this.Model.ShowCopyOptions.OriginalValue = this.Model.ShowCopyOptions.Value;
            }

            // ProcedureProfiles is the one property converted through
            // ProcedureProfileModelsAdapter, and it follows the same count rule as the other
            // lists.
            if (resp.ProcedureProfiles != null && resp.ProcedureProfiles.Count > 0)
            {
                this.Model.ProcedureProfiles.Value = ProcedureProfileModelsAdapter.Transform(this.Model.ProcedureProfiles.Value, resp.ProcedureProfiles);
                this.Model.ProcedureProfiles.OriginalValue = this.Model.ProcedureProfiles.Value;
            }

            // The flags that follow are assigned only when the response field is not null, so a
            // missing flag keeps its earlier model value rather than becoming false.
            if (resp.FilteringCritiriaReturnsResults != null)
            {
                this.Model.FilteringCritiriaReturnsResults.Value = resp.FilteringCritiriaReturnsResults;
                this.Model.FilteringCritiriaReturnsResults.OriginalValue = this.Model.FilteringCritiriaReturnsResults.Value;
            }

            if (resp.HasMoreEntities != null)
            {
                this.Model.HasMoreEntities.Value = resp.HasMoreEntities;
                this.Model.HasMoreEntities.OriginalValue = this.Model.HasMoreEntities.Value;
            }

            // NumberOfItemsToAdd is assigned as received. Nothing here checks its range or
            // compares it with HasMoreEntities.
            if (resp.NumberOfItemsToAdd != null)
            {
                this.Model.NumberOfItemsToAdd.Value = resp.NumberOfItemsToAdd;
                this.Model.NumberOfItemsToAdd.OriginalValue = this.Model.NumberOfItemsToAdd.Value;
            }

            if (resp.SelectedRequestUniqueIdentifier != null)
            {
                this.Model.SelectedRequestUniqueIdentifier.Value = resp.SelectedRequestUniqueIdentifier;
                this.Model.SelectedRequestUniqueIdentifier.OriginalValue = this.Model.SelectedRequestUniqueIdentifier.Value;
            }

            // advSrchFolderCode keeps its lower-case name because it must match the response and
            // model members exactly.
            if (resp.advSrchFolderCode != null)
            {
                this.Model.advSrchFolderCode.Value = resp.advSrchFolderCode;
                this.Model.advSrchFolderCode.OriginalValue = this.Model.advSrchFolderCode.Value;
            }

            // The search fields from here on are assigned directly. Only null skips them; the
            // check does not look at the content or length of a value.
            if (resp.GlobalKeyword != null)
            {
                this.Model.GlobalKeyword.Value = resp.GlobalKeyword;
                this.Model.GlobalKeyword.OriginalValue = this.Model.GlobalKeyword.Value;
            }

            if (resp.NameToSearch != null)
            {
                this.Model.NameToSearch.Value = resp.NameToSearch;
                this.Model.NameToSearch.OriginalValue = this.Model.NameToSearch.Value;
            }

            if (resp.BuyerToSearch != null)
            {
                this.Model.BuyerToSearch.Value = resp.BuyerToSearch;
                this.Model.BuyerToSearch.OriginalValue = this.Model.BuyerToSearch.Value;
            }

            if (resp.ProcedureProfileToSearchUniqueName != null)
            {
                this.Model.ProcedureProfileToSearchUniqueName.Value = resp.ProcedureProfileToSearchUniqueName;
                this.Model.ProcedureProfileToSearchUniqueName.OriginalValue = this.Model.ProcedureProfileToSearchUniqueName.Value;
            }

            // Each date bound is assigned on its own. Nothing here checks that a "from" value
            // comes before its "to" value.
            if (resp.CreateDateFromToSearch != null)
            {
                this.Model.CreateDateFromToSearch.Value = resp.CreateDateFromToSearch;
                this.Model.CreateDateFromToSearch.OriginalValue = this.Model.CreateDateFromToSearch.Value;
            }

            if (resp.CreateDateToToSearch != null)
            {
                this.Model.CreateDateToToSearch.Value = resp.CreateDateToToSearch;
                this.Model.CreateDateToToSearch.OriginalValue = this.Model.CreateDateToToSearch.Value;
            }

            if (resp.ReplyDeadlineFromToSearch != null)
            {
                this.Model.ReplyDeadlineFromToSearch.Value = resp.ReplyDeadlineFromToSearch;
                this.Model.ReplyDeadlineFromToSearch.OriginalValue = this.Model.ReplyDeadlineFromToSearch.Value;
            }

            if (resp.ReplyDeadlineToToSearch != null)
            {
                this.Model.ReplyDeadlineToToSearch.Value = resp.ReplyDeadlineToToSearch;
                this.Model.ReplyDeadlineToToSearch.OriginalValue = this.Model.ReplyDeadlineToToSearch.Value;
            }

            if (resp.ReferenceToSearch != null)
            {
                this.Model.ReferenceToSearch.Value = resp.ReferenceToSearch;
                this.Model.ReferenceToSearch.OriginalValue = this.Model.ReferenceToSearch.Value;
            }

            if (resp.LocationToSearch != null)
            {
                this.Model.LocationToSearch.Value = resp.LocationToSearch;
                this.Model.LocationToSearch.OriginalValue = this.Model.LocationToSearch.Value;
            }

            // The JSON text is stored as received and is not parsed here. It is filled
            // independently of ViewedByUserList, and nothing in this method keeps the two in step.
            if (resp.ViewedByUserListJSON != null)
            {
                this.Model.ViewedByUserListJSON.Value = resp.ViewedByUserListJSON;
                this.Model.ViewedByUserListJSON.OriginalValue = this.Model.ViewedByUserListJSON.Value;
            }

            if (resp.StateToSearch != null)
            {
                this.Model.StateToSearch.Value = resp.StateToSearch;
                this.Model.StateToSearch.OriginalValue = this.Model.StateToSearch.Value;
            }

            if (resp.FolderViewState != null)
            {
                this.Model.FolderViewState.Value = resp.FolderViewState;
                this.Model.FolderViewState.OriginalValue = this.Model.FolderViewState.Value;
            }

            if (resp.DescriptionToSearch != null)
            {
                this.Model.DescriptionToSearch.Value = resp.DescriptionToSearch;
                this.Model.DescriptionToSearch.OriginalValue = this.Model.DescriptionToSearch.Value;
            }

            // RepliedByUserListJSON has the same independent handling as ViewedByUserListJSON and
            // may differ from RepliedByUserList.
            if (resp.RepliedByUserListJSON != null)
            {
                this.Model.RepliedByUserListJSON.Value = resp.RepliedByUserListJSON;
                this.Model.RepliedByUserListJSON.OriginalValue = this.Model.RepliedByUserListJSON.Value;
            }

            // IsCompanyOrCompanyGroupApproved is the last direct assignment. Like the other
            // nullable flags, it is left unchanged when the response does not supply it.
            if (resp.IsCompanyOrCompanyGroupApproved != null)
            {
                this.Model.IsCompanyOrCompanyGroupApproved.Value = resp.IsCompanyOrCompanyGroupApproved;
                this.Model.IsCompanyOrCompanyGroupApproved.OriginalValue = this.Model.IsCompanyOrCompanyGroupApproved.Value;
            }

            // The hook runs on every call, whichever fields were present. By this point each Value
            // and OriginalValue set by this method already holds its final value, so an override
            // sees the completed model.
            OnAfterFillModel();
        }
    }
}
