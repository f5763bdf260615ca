/*
 * Loads the contents of an InitBuyerDossierWorkspaceModelResponseMessage into the controller's
 * Model, one property at a time. A property is written only when the response carries something
 * for it, so values the response leaves out keep what Model already held. Plain values are
 * assigned directly. Nested objects and lists go through the Transform method of an adapter, which
 * receives the current model value as well as the response value. After each write, OriginalValue
 * is set to the value just stored. When every property has been handled, OnAfterFillModel runs as
 * the final step.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Event;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel> 
	{
		/// <summary>
		/// Works as a partial merge rather than a reset: a null response property, or an empty
		/// collection, leaves the matching Model property untouched. Calling it twice with
		/// different responses therefore layers the second response over the first. It is virtual,
		/// so a derived controller can replace the whole mapping, and OnAfterFillModel is reached
		/// only if that override keeps the call.
		/// </summary>
		protected virtual void FillModel(InitBuyerDossierWorkspaceModelResponseMessage resp)
		{
			// Transform receives the existing Model value as its first argument, and its return
			// value replaces Value. Whatever Transform does with the old value is decided inside
			// the adapter.
			if (resp.SearchParameters != null)
			{
				Model.SearchParameters.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchParameters.Value, resp.SearchParameters);
				// Value and OriginalValue end up holding the same loaded result. The same two-step
				// pattern repeats for every property below.
				Model.SearchParameters.OriginalValue = Model.SearchParameters.Value;
			}
			if (resp.ShowAdvancedSearch != null)
			{
				Model.ShowAdvancedSearch.Value = resp.ShowAdvancedSearch;
				Model.ShowAdvancedSearch.OriginalValue = Model.ShowAdvancedSearch.Value;
			}
			if (resp.ShowAdvancedSearchFields != null)
			{
				Model.ShowAdvancedSearchFields.Value = resp.ShowAdvancedSearchFields;
				Model.ShowAdvancedSearchFields.OriginalValue = Model.ShowAdvancedSearchFields.Value;
			}
			// Collections need both a non-null reference and Count > 0. For example, a Folders
			// list with Count 0 skips this block, so an empty list from the service never clears
			// folders already present in Model.
			if (resp.Folders != null && resp.Folders.Count > 0)
			{
				Model.Folders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.Folders.Value, resp.Folders);
				Model.Folders.OriginalValue = Model.Folders.Value;

			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;

			}
			// Copied as is, with no adapter. The same holds for each scalar search field that
			// follows.
			if (resp.OriginMvc != null)
			{
				Model.OriginMvc.Value = resp.OriginMvc;
                Model.OriginMvc.OriginalValue = Model.OriginMvc.Value;
			}
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if(resp.FindingInSelectedFolder != null)
			{
				Model.FindingInSelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.FindingInSelectedFolder.Value, resp.FindingInSelectedFolder);
				Model.FindingInSelectedFolder.OriginalValue = Model.FindingInSelectedFolder.Value;
			}
			if (resp.SelectedBuyerDossierUniqueIdentifier != null)
			{
				Model.SelectedBuyerDossierUniqueIdentifier.Value = resp.SelectedBuyerDossierUniqueIdentifier;
				Model.SelectedBuyerDossierUniqueIdentifier.OriginalValue = Model.SelectedBuyerDossierUniqueIdentifier.Value;
			}
			if (resp.SelectedRequestUniqueIdentifier != null)
			{
				Model.SelectedRequestUniqueIdentifier.Value = resp.SelectedRequestUniqueIdentifier;
				Model.SelectedRequestUniqueIdentifier.OriginalValue = Model.SelectedRequestUniqueIdentifier.Value;
			}
			if (resp.GlobalKeyword != null)
			{
				Model.GlobalKeyword.Value = resp.GlobalKeyword;
				Model.GlobalKeyword.OriginalValue = Model.GlobalKeyword.Value;
			}
			if (resp.NameToSearch != null)
			{
				Model.NameToSearch.Value = resp.NameToSearch;
				Model.NameToSearch.OriginalValue = Model.NameToSearch.Value;
			}
			if (resp.ProcedureProfileToSearchUniqueName != null)
			{
				Model.ProcedureProfileToSearchUniqueName.Value = resp.ProcedureProfileToSearchUniqueName;
				Model.ProcedureProfileToSearchUniqueName.OriginalValue = Model.ProcedureProfileToSearchUniqueName.Value;
			}
			if (resp.CreateDateFromToSearch != null)
			{
				Model.CreateDateFromToSearch.Value = resp.CreateDateFromToSearch;
				Model.CreateDateFromToSearch.OriginalValue = Model.CreateDateFromToSearch.Value;
			}
			if (resp.CreateDateToToSearch != null)
			{
				Model.CreateDateToToSearch.Value = resp.CreateDateToToSearch;
				Model.CreateDateToToSearch.OriginalValue = Model.CreateDateToToSearch.Value;
			}
			if (resp.ReferenceToSearch != null)
			{
				Model.ReferenceToSearch.Value = resp.ReferenceToSearch;
				Model.ReferenceToSearch.OriginalValue = Model.ReferenceToSearch.Value;
			}
			if(resp.BusinessOperationToSearchId != null)
            {
				Model.BusinessOperationToSearchId.Value = resp.BusinessOperationToSearchId;
				Model.BusinessOperationToSearchId.OriginalValue = Model.BusinessOperationToSearchId.Value;
            }
			if (resp.BusinessOperationName != null)
			{
				Model.BusinessOperationName.Value = resp.BusinessOperationName;
				Model.BusinessOperationName.OriginalValue = Model.BusinessOperationName.Value;
			}
			// CreateByUserList and CreateByUserListJSON are checked independently. The JSON text
			// is still copied when the list itself is null or empty, so the two can hold different
			// content after the merge.
			if (resp.CreateByUserList != null && resp.CreateByUserList.Count > 0)
			{
				Model.CreateByUserList.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.CreateByUserList.Value, resp.CreateByUserList);
				Model.CreateByUserList.OriginalValue = Model.CreateByUserList.Value;
			}
			if (resp.CreateByUserListJSON != null)
			{
				Model.CreateByUserListJSON.Value = resp.CreateByUserListJSON;
				Model.CreateByUserListJSON.OriginalValue = Model.CreateByUserListJSON.Value;
			}
			if (resp.SelectedCreatedByUser != null)
			{
				// A single selected user goes through the same References adapter as the user
				// list. Only a null check applies to it, not a count.
				Model.SelectedCreatedByUser.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.SelectedCreatedByUser.Value, resp.SelectedCreatedByUser);
				Model.SelectedCreatedByUser.OriginalValue = Model.SelectedCreatedByUser.Value;
			}

			if (resp.StateToSearch != null)
			{
				Model.StateToSearch.Value = resp.StateToSearch;
				Model.StateToSearch.OriginalValue = Model.StateToSearch.Value;
			}
			if (resp.FolderToSearch != null)
			{
				Model.FolderToSearch.Value = resp.FolderToSearch;
				Model.FolderToSearch.OriginalValue = Model.FolderToSearch.Value;
			}
			if (resp.DescriptionToSearch != null)
			{
				Model.DescriptionToSearch.Value = resp.DescriptionToSearch;
				Model.DescriptionToSearch.OriginalValue = Model.DescriptionToSearch.Value;
			}
			if (resp.RepliesNumberFromToSearch != null)
			{
				Model.RepliesNumberFromToSearch.Value = resp.RepliesNumberFromToSearch;
				Model.RepliesNumberFromToSearch.OriginalValue = Model.RepliesNumberFromToSearch.Value;
			}
			if (resp.RepliesNumberToToSearch != null)
			{
				Model.RepliesNumberToToSearch.Value = resp.RepliesNumberToToSearch;
				Model.RepliesNumberToToSearch.OriginalValue = Model.RepliesNumberToToSearch.Value;
			}
			// Same rules as the created-by list above: the list needs items, while its JSON
			// companion only needs to be non-null.
			if (resp.PublishedByUserList != null && resp.PublishedByUserList.Count > 0)
			{
				Model.PublishedByUserList.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.PublishedByUserList.Value, resp.PublishedByUserList);
				Model.PublishedByUserList.OriginalValue = Model.PublishedByUserList.Value;
			}
			if (resp.PublishedByUserListJSON != null)
			{
				Model.PublishedByUserListJSON.Value = resp.PublishedByUserListJSON;
				Model.PublishedByUserListJSON.OriginalValue = Model.PublishedByUserListJSON.Value;
			}
			if (resp.SelectedPublishedByUser != null)
			{
				Model.SelectedPublishedByUser.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.SelectedPublishedByUser.Value, resp.SelectedPublishedByUser);
				Model.SelectedPublishedByUser.OriginalValue = Model.SelectedPublishedByUser.Value;
			}
			// Each kind of list goes to the adapter for its own area: folders and states to the
			// common adapter, profiles, states and operations to their own adapters. Moving a
			// field to another type means changing which Transform overload is called.
			if (resp.ProcedureProfiles != null && resp.ProcedureProfiles.Count > 0)
			{
				Model.ProcedureProfiles.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.ProcedureProfiles.Value, resp.ProcedureProfiles);
				Model.ProcedureProfiles.OriginalValue = Model.ProcedureProfiles.Value;
			}
			if (resp.AllFolders != null && resp.AllFolders.Count > 0)
			{
				Model.AllFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.AllFolders.Value, resp.AllFolders);
				Model.AllFolders.OriginalValue = Model.AllFolders.Value;
			}

			if (resp.AllStates != null && resp.AllStates.Count > 0)
			{
				Model.AllStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AllStates.Value, resp.AllStates);
				Model.AllStates.OriginalValue = Model.AllStates.Value;
			}
			if (resp.AllOperations != null && resp.AllOperations.Count > 0)
			{
				Model.AllOperations.Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform(Model.AllOperations.Value, resp.AllOperations);
				Model.AllOperations.OriginalValue = Model.AllOperations.Value;
			}
			// Unlike the adapter branches, this one builds a fresh node and never looks at the
			// previous Value, so any earlier filters in Model are dropped. OriginalValue is
			// assigned before the loop adds the children.
			if (resp.AllowedOperationTypeFilters != null && resp.AllowedOperationTypeFilters.Count > 0)
			{
				Model.AllowedOperationTypeFilters.Value = new NodeBase<StringValueNode>();
				Model.AllowedOperationTypeFilters.OriginalValue = Model.AllowedOperationTypeFilters.Value;
				// One StringValueNode child is added per item, in the order the items come. For
				// example, Items holding two strings gives two children in that same order.
				foreach (string filter in resp.AllowedOperationTypeFilters.Items)
				{
					Model.AllowedOperationTypeFilters.Value.AddChildNode(new StringValueNode(filter));
				}
			}
			if (resp.ShowDeleteOptions != null)
			{
				Model.ShowDeleteOptions.Value = resp.ShowDeleteOptions;
				Model.ShowDeleteOptions.OriginalValue = Model.ShowDeleteOptions.Value;
			}
			if (resp.ShowCopyOptions != null)
			{
				Model.ShowCopyOptions.Value = resp.ShowCopyOptions;
				Model.ShowCopyOptions.OriginalValue = Model.ShowCopyOptions.Value;
			}
			if (resp.FilteringStates != null && resp.FilteringStates.Count > 0)
			{
				Model.FilteringStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.FilteringStates.Value, resp.FilteringStates);
				Model.FilteringStates.OriginalValue = Model.FilteringStates.Value;
			}
			if (resp.SelectedFilter != null)
			{
				Model.SelectedFilter.Value = resp.SelectedFilter;
				Model.SelectedFilter.OriginalValue = Model.SelectedFilter.Value;
			}
			if (resp.SortingStates != null && resp.SortingStates.Count > 0)
			{
				Model.SortingStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SortingStates.Value, resp.SortingStates);
				Model.SortingStates.OriginalValue = Model.SortingStates.Value;
			}
			if (resp.SelectedSort != null)
			{
				Model.SelectedSort.Value = resp.SelectedSort;
				Model.SelectedSort.OriginalValue = Model.SelectedSort.Value;
			}
			if (resp.OnlyShowReplyDeadlineInFuture != null)
			{
				Model.OnlyShowReplyDeadlineInFuture.Value = resp.OnlyShowReplyDeadlineInFuture;
				Model.OnlyShowReplyDeadlineInFuture.OriginalValue = Model.OnlyShowReplyDeadlineInFuture.Value;
			}
			if (resp.ActionStates != null && resp.ActionStates.Count > 0)
			{
				Model.ActionStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ActionStates.Value, resp.ActionStates);
				Model.ActionStates.OriginalValue = Model.ActionStates.Value;
			}
			// SelectedAction is a nullable value, so HasValue plays the part of the null check
			// used elsewhere. A response with no action leaves the Model's selection as it was.
			if (resp.SelectedAction.HasValue)
			{
				Model.SelectedAction.Value = resp.SelectedAction;
				Model.SelectedAction.OriginalValue = Model.SelectedAction.Value;
			}
			// Same rebuild pattern as the filters above, but with Int64ValueNode children, one per
			// id in Items. An empty or null list keeps the previous set of dossiers to delete.
			if (resp.BuyerDossiersToDelete != null && resp.BuyerDossiersToDelete.Count > 0)
			{
				Model.BuyerDossiersToDelete.Value = new NodeBase<Int64ValueNode>();
				Model.BuyerDossiersToDelete.OriginalValue = Model.BuyerDossiersToDelete.Value;
				foreach (long filter in resp.BuyerDossiersToDelete.Items)
				{
					Model.BuyerDossiersToDelete.Value.AddChildNode(new Int64ValueNode(filter));
				}
			}
			// A single dossier to copy is assigned directly, with no adapter, and only when the
			// response sets it.
			if(resp.BuyerDossierToCopy != null)
            {
				Model.BuyerDossierToCopy.Value = resp.BuyerDossierToCopy;
				Model.BuyerDossierToCopy.OriginalValue = Model.BuyerDossierToCopy.Value;
			}
			// Flags about the result set are copied only when present, so a response that omits
			// them keeps the previous flags. That also applies to HasMoreEntities and
			// NumberOfItemsToAdd below.
			if (resp.FilteringCritiriaReturnsResults != null)
			{
				Model.FilteringCritiriaReturnsResults.Value = resp.FilteringCritiriaReturnsResults;
				Model.FilteringCritiriaReturnsResults.OriginalValue = Model.FilteringCritiriaReturnsResults.Value;
			}
			if (resp.HasMoreEntities != null)
			{
				Model.HasMoreEntities.Value = resp.HasMoreEntities;
				Model.HasMoreEntities.OriginalValue = Model.HasMoreEntities.Value;
			}
			if (resp.NumberOfItemsToAdd != null)
			{
				Model.NumberOfItemsToAdd.Value = resp.NumberOfItemsToAdd;
				Model.NumberOfItemsToAdd.OriginalValue = Model.NumberOfItemsToAdd.Value;
			}
			// SimpleSearch is the last property merged, and OnAfterFillModel follows directly
			// after it.
			if (resp.SimpleSearch != null)
			{
				Model.SimpleSearch.Value = resp.SimpleSearch;
				Model.SimpleSearch.OriginalValue = Model.SimpleSearch.Value;
			}
			

			// Runs once, after all properties have been merged, so the hook sees the fully filled
			// Model. It is not reached if any adapter call above throws.
			OnAfterFillModel();
		}
	}
}
