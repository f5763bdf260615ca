/*
 * Supplies the rows of a flat tree that lists opportunity dossiers in fixed-size chunks, with a
 * "load more" paging control placed at the top. GetTreeNodes fetches the chunk that follows the
 * rows already shown and stores a running item count and the more-entities flag on the model.
 * AddTreePagingData later reads those same model values to report totals back to the tree. Buyer
 * names stay hidden unless the access lookup returns the dossier's contract notice, and each
 * non-empty fetch queues a client-side count refresh.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceController : OpportunityDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

        /// <summary>
        /// Returns null when the search yields null or no items, and in that case leaves the
        /// model's counters and flag untouched.
        /// </summary>
        public CustomList<IMVCViewFlatTreeRowCreator> GetTreeNodes(MVCViewFlatTreeData treeData)
        {

            int endGetIndex = treeData.PagingData.GetEndIndex();

            // The search begins one position after the current end index. For example, an end
            // index of 19 asks for a chunk of OPPORTUNITY_DOSSIERS_LIST_CHUNK_SIZE items starting
            // at 20.
            CustomListDataContract<OpportunityDossierWorkspaceSearchQueryResultSetDataContract> results = OpportunityDossierWorkspaceModel.GetOpportunityDossiersListToRender(this.Model.GetSearchParameters(this.CurrentUserContext, endGetIndex + 1, OPPORTUNITY_DOSSIERS_LIST_CHUNK_SIZE));

            if (results != null && results.Count > 0)
            {
                this.Model.HasMoreEntities.Value = results.HasMoreEntities;
                Int32ValueNode numberOfItemstoAdd = this.Model.NumberOfItemsToAdd;
                // NumberOfItemsToAdd grows with every chunk rather than being reset, so two chunks
                // of 20 leave it at 40.
                numberOfItemstoAdd.Value += results.Count;

                // While more entities remain, the reported total is one above the loaded count, so
                // 40 loaded rows give a total of 41. Once the last chunk arrives, the total equals
                // the loaded count exactly.
                if (this.Model.HasMoreEntities.Value == true)
                {
                    treeData.PagingData.TotalRecordsCount = this.Model.NumberOfItemsToAdd.Value.Value + 1;
                }
                else
                {
                    treeData.PagingData.TotalRecordsCount = this.Model.NumberOfItemsToAdd.Value.Value;
                }
                treeData.PagingData.HasMoreRecords = this.Model.HasMoreEntities.Value.Value;

                StringListDataRecord contractNoticesToCheck = new StringListDataRecord();

                foreach (var result in results.Items)
                {
                    contractNoticesToCheck.Add(result.ContractNoticeUniqueIdentifier);
                }

                // All contract notices in the chunk are checked in one call. The returned list
                // replaces the input and holds only the notices whose buyer name may be shown.
                contractNoticesToCheck = OpportunityDossierHelper.GetContractNoticesWithAccess(this.CurrentUserContext.CurrentCompanyCode, CommonSettings.PortalCode, contractNoticesToCheck);


                CustomList<IMVCViewFlatTreeRowCreator> treeNodes = new CustomList<IMVCViewFlatTreeRowCreator>();

                // Row indexes continue from the requested start position, so they run on without
                // gaps across successive chunks.
                int index = endGetIndex + 1;
                foreach (var result in results.Items)
                {
                    string buyerCompanyName = string.Empty;

                    if (contractNoticesToCheck.Contains(result.ContractNoticeUniqueIdentifier))
                    {
                        buyerCompanyName = result.BuyerCompanyName;
                    }
                    else
                    {
                        // The buyer name is masked for dossiers whose contract notice did not come
                        // back from the access check.
                        buyerCompanyName = "N/A";
                    }


                    // ShowCheckBox is true only when three conditions hold together.
                    // ShowDeclineOptions must be set and true. The dossier must be NotInterested,
                    // or Interested and still able to unconfirm its interest. No folder may be
                    // selected, or the selected folder's code must differ from the All fixed
                    // view's numeric code as a string.
                    OpportunityDossierTag OpportunityDossierTag = new OpportunityDossierTag
                    {
                        UniqueIdentifier = result.UniqueIdentifier,
                        Reference = result.Reference,
                        Name = result.Name,
                        State = result.StateLabel,
                        BaseState = result.BaseState,
                        CreateDate = result.CreateDate,
                        CountryCode = result.CountryCode,
                        Province = result.Province,
                        ProcedureProfileName = result.ProcedureProfileName,
                        RepliesCount = result.RepliesCount,
                        SubmittedRepliesCount = result.SubmittedRepliesCount,
                        BuyerCompanyName = buyerCompanyName,
                        ReplySubmission = result.ReplySubmissionDeadline,
                        PublishDate = result.PublishDate,
                        Id = result.Id,
                        IsNew = result.IsNew,
                        IsChanged = result.IsChanged,
                        IsSelected = false,
                        IsChecked=false,
                        CreatedByMe = true,
                        SearchParameters = this.Model.SearchParameters.Value,
                        Index = index++,
                        Starred = result.Starred,
                        Interested = result.InterestState == (int)Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierReactionSelectionDataContract.Interested,
                        PageItemsCount = results.Count,
                        HasChildNodes = false,
                        ContractNoticeUniqueIdentifier = result.ContractNoticeUniqueIdentifier,

                         ShowCheckBox=(this.Model.ShowDeclineOptions.Value.HasValue && this.Model.ShowDeclineOptions.Value.Value && (result.InterestState == (int)OpportunityDossierReactionSelectionDataContract.NotInterested || (result.InterestState == (int)OpportunityDossierReactionSelectionDataContract.Interested && result.CanUnConfirmInterest)) && (this.Model.SelectedFolder.Value == null || !this.Model.SelectedFolder.Value.FolderCode.Value.Equals(((int)OpportunityDossierWorkspaceFixedViewsDataContract.All).ToString())))?true:false,
                        HasAmendment= result.HasAmendment


                    };

                    // Each row creator carries its tag, and the row is rendered from the values in
                    // that tag.
                    OpportunityDossierRowCreator OpportunityDossierRowCreator = new OpportunityDossierRowCreator()
                    {
                        Tag = OpportunityDossierTag
                    };

                    treeNodes.Add(OpportunityDossierRowCreator);
                }

                // A terminal "no more results" row is appended only with the final chunk. Its text
                // falls back to the message's default value when the configured value is null or
                // empty.
                if (this.Model.HasMoreEntities.Value == false)
                {
                    WorkspaceEntityEmptyRowCreator workspaceEntityEmptyRowCreator = new WorkspaceEntityEmptyRowCreator()
                    {
                        Tag = new WorkspaceEntityBaseTag()
                        {
                            UniqueIdentifier = "empty_row",
                            noMoreResultsRow = true,
                            Description = string.IsNullOrEmpty(NoMoreResults.Value) ? NoMoreResults.DefaultValue.Value : NoMoreResults.Value
                        }
                    };

                    treeNodes.Add(workspaceEntityEmptyRowCreator);
                }

                // Runs after every non-empty fetch, so the client refreshes the dossier count each
                // time a chunk is loaded.
                ExecuteStaticMethodItem jsItem = new ExecuteStaticMethodItem();
                jsItem.MethodName = "RefreshOpportunityDossierCount";
                this.AddJavaScriptActionItem(jsItem);

                return treeNodes;
            }

            return null;

        }


        /// <summary>
        /// Page changes need no server-side handling here. Chunk loading is driven through
        /// GetTreeNodes instead.
        /// </summary>
        public ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Configures paging as "load more" with the control shown above the rows, rather than as
        /// numbered pages.
        /// </summary>
        public void ConfigureTreePagingData(MVCViewFlatTreeData treeData)
        {
            treeData.UsePaging = BooleanValueWrapper.TRUE;
            treeData.PagingType = FlatTreePagingType.LoadMore;
            treeData.PagingPosition = FlatTreePagingPosition.TOP;
        }

        /// <summary>
        /// Uses the same total formula as GetTreeNodes, built on the accumulated count plus one
        /// while more remain. Both places must change together, or the totals will disagree between
        /// the initial render and later loads.
        /// </summary>
        public void AddTreePagingData(MVCViewFlatTreeData treeData)
        {
            treeData.PagingData.PageSize = OPPORTUNITY_DOSSIERS_LIST_CHUNK_SIZE;

            if (this.Model.HasMoreEntities.Value == true)
            {
                treeData.PagingData.TotalRecordsCount = this.Model.NumberOfItemsToAdd.Value.Value + 1;
            }
            else
            {
                treeData.PagingData.TotalRecordsCount = this.Model.NumberOfItemsToAdd.Value.Value;
            }
            treeData.PagingData.HasMoreRecords = this.Model.HasMoreEntities.Value.Value;
        }

        /// <summary>
        /// Returns a fixed identifier for the next base row, the same for every call.
        /// </summary>
        public string GetNextBaseRowIdentifier()
        {
            return "nextRow";
        }

        
    }
}
