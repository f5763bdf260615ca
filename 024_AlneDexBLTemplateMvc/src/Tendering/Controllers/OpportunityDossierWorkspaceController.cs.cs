/*
 * Builds a workspace page that lists opportunity dossiers in an infinite-scroll flat tree, and
 * handles leaving a selected folder for advanced search. The list initializer fetches the first
 * chunk of search results and checks which contract notices the current company may access in one
 * batch. It turns each result into a row tag and stores the flat tree data on the model under a
 * key that the list element's DataKey then points to. The ordering initializer defaults the sort
 * to newest when none is set. The visibility action clears the selected folder, refills the search
 * fields from the folder being searched, then reinitializes and renders four elements through a
 * writer.
 */
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceController : Generated.OpportunityDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController
    {
        /// <summary>
        /// Key under which the flat tree data is stored on the model; the list element's DataKey is
        /// set to the same constant at the end of the list initializer, so the two must stay equal.
        /// </summary>
        private const string OPPORTUNITY_DOSSIER_FLAT_TREE_DATA = "BDosWrkSpcFTData";
        /// <summary>
        /// Size of each fetched chunk; the first request asks for page 1 with this many items.
        /// </summary>
        public const int OPPORTUNITY_DOSSIERS_LIST_CHUNK_SIZE = 20;
        private const string ADV_SEARCH_CSS = "ws_advSearch";
        /// <summary>
        /// Extra class added to the search wrapper only when no folder is selected.
        /// </summary>
        private const string ADV_SEARCH_ACTIVE_CSS = "selected";

        public override void InitializeOpportunityDossierOrderingCellElement()
        {
            // SelectedSort can be absent or present without a value; both fall back to NEWEST
            // before the base initializer runs, so the base always sees a sort.
            if(!Model.SelectedSort.HasValue || !Model.SelectedSort.Value.HasValue)
            {
                Model.SelectedSort.Value = OpportunityDossierWorkspaceSortingDataContract.NEWEST; 
            }

            base.InitializeOpportunityDossierOrderingCellElement();
        }

        public override void InitializeOpportunityDossierListFTElement()
        {
            base.InitializeOpportunityDossierListFTElement();

            MVCViewFlatTreeData flatTreeData = new MVCViewFlatTreeData();
            // Registered under the key that the list element reads, so the tree finds its rows and
            // settings.
            Model.AddElementData(OPPORTUNITY_DOSSIER_FLAT_TREE_DATA, flatTreeData);

            flatTreeData.ShowRowsCheckBoxes = false.ToBooleanValueWrapper();
            flatTreeData.UsePaging = true.ToBooleanValueWrapper();
            flatTreeData.AllwaysExpanded = true.ToBooleanValueWrapper();
            flatTreeData.ShowExpandCollapseAll = false.ToBooleanValueWrapper();
            flatTreeData.ShowRowsExpandCollapseBoxes = false.ToBooleanValueWrapper();
            flatTreeData.PagingType = FlatTreePagingType.INFINITE_SCROLL;
            flatTreeData.PagingPosition = FlatTreePagingPosition.BOTH;
            // Paging data is created with the flat tree's own key, and MaxTopBlock is then set to
            // Int32.MaxValue through a cast to the infinite-scroll type.
            flatTreeData.PagingData = new MVCViewFlatTreeInfiniteScrollData(flatTreeData.Key);
            ((MVCViewFlatTreeInfiniteScrollData)flatTreeData.PagingData).MaxTopBlock = Int32.MaxValue;

            // This empty list is replaced straight away by the fetched result; only the fetched
            // list is used below.
            CustomListDataContract<OpportunityDossierWorkspaceSearchQueryResultSetDataContract> opportunityDossierList = new CustomListDataContract<OpportunityDossierWorkspaceSearchQueryResultSetDataContract>();
            opportunityDossierList = OpportunityDossierWorkspaceModel.GetOpportunityDossiersListToRender(Model.GetSearchParameters(CurrentUserContext, 1,OPPORTUNITY_DOSSIERS_LIST_CHUNK_SIZE));

            // A null or empty result goes to the else branch, which reports no results, sets zero
            // items and shows the no-dossiers row instead.
            if (opportunityDossierList != null && opportunityDossierList.Count > 0)
            {
                Model.FilteringCritiriaReturnsResults.Value = true;
                Model.HasMoreEntities.Value = opportunityDossierList.HasMoreEntities;
                Model.NumberOfItemsToAdd.Value = opportunityDossierList.Count;

                // Gathers every row's contract notice identifier so access is checked for the
                // whole page in one call.
                StringListDataRecord contractNoticeUIDs = new StringListDataRecord();
                foreach (OpportunityDossierWorkspaceSearchQueryResultSetDataContract opportunityDossier in opportunityDossierList.Items)
                {
                    contractNoticeUIDs.Add(opportunityDossier.ContractNoticeUniqueIdentifier);
                }

                // The list is replaced by the subset that the helper returns for the current
                // company and portal; rows whose notice is missing from it show N/A as the buyer.
                contractNoticeUIDs = OpportunityDossierHelper.GetContractNoticesWithAccess(CurrentUserContext.CurrentCompanyCode,
                CommonSettings.PortalCode, contractNoticeUIDs);

                // One-based position of each row within this page, written to the tag's Index; a
                // full chunk gives 1 through 20.
                int count = 1;
                foreach (OpportunityDossierWorkspaceSearchQueryResultSetDataContract opportunityDossier in opportunityDossierList.Items)
                {
                    string identifier = opportunityDossier.BuyerCompanyName;

                    // An inactive buyer gets a translated deactivation suffix after its name, with
                    // "(NOT ACTIVE)" as the default text.
                    if (!opportunityDossier.BuyerIsActive)
                    {
                        TranslatorValueWrapper deactivationSuffix = new TranslatorValueWrapper
                        {
                            ScreenCode = "CommonLibrarySentences.CommonMessages.CompanyDeactivationSufixName",
                            ScopeCode = SentenceTypeDataContract.SENTENCE_COMMON,
                            DefaultValue = "(NOT ACTIVE)".ToStringValueWrapper()
                        };
                        identifier = new StringValueNode($"{opportunityDossier.BuyerCompanyName} {deactivationSuffix.Value}").Value;
                    }

                    // This check runs after the suffix, so a row without access shows N/A even
                    // when its buyer is inactive.
                    if(!contractNoticeUIDs.Contains(opportunityDossier.ContractNoticeUniqueIdentifier))
                    {
                        identifier = "N/A";
                    }

                    // Interested is true only for interest state 1. ShowCheckBox needs decline
                    // options shown, interest state 0 or state 1 with CanUnConfirmInterest, and no
                    // selected folder or one that is not the most-popular-watching view; state 1
                    // without CanUnConfirmInterest gets no checkbox.
                    OpportunityDossierTag tag = new OpportunityDossierTag
                    {
                        UniqueIdentifier = opportunityDossier.UniqueIdentifier,
                        Reference = opportunityDossier.Reference,
                        Name = opportunityDossier.Name,
                        State = opportunityDossier.StateLabel,
                        BaseState = opportunityDossier.BaseState,
                        CreateDate = opportunityDossier.CreateDate,
                        CountryCode = opportunityDossier.CountryCode,
                        Province = opportunityDossier.Province,
                        ProcedureProfileName = opportunityDossier.ProcedureProfileName,
                        RepliesCount = opportunityDossier.RepliesCount,
                        SubmittedRepliesCount = opportunityDossier.SubmittedRepliesCount,
                        BuyerCompanyName = identifier,
                        ReplySubmission = opportunityDossier.ReplySubmissionDeadline,
                        PublishDate = opportunityDossier.PublishDate,
                        Id = opportunityDossier.Id,
                        IsNew = opportunityDossier.IsNew,
                        IsChanged = opportunityDossier.IsChanged,
                        IsSelected = false,
                        IsChecked = false,
                        CreatedByMe = true,
                        SearchParameters = Model.SearchParameters.Value,
                        Index = count++,
                        PageItemsCount = opportunityDossierList.Count,
                        HasChildNodes = false,
                        Starred = opportunityDossier.Starred,
                        Interested = opportunityDossier.InterestState == 1,
                        ContractNoticeUniqueIdentifier = opportunityDossier.ContractNoticeUniqueIdentifier,
                        ShowCheckBox = Model.ShowDeclineOptions.Value == true && (opportunityDossier.InterestState == 0 || (opportunityDossier.InterestState == 1 && opportunityDossier.CanUnConfirmInterest) ) && (Model.SelectedFolder.Value == null || !Model.SelectedFolder.Value.FolderCode.Value.Equals(OpportunityDossierWorkspaceFixedViewsDataContract.MOST_POPULAR_WATCHING.ToString())) ,
                        HasAmendment = opportunityDossier.HasAmendment
                    };
                    OpportunityDossierRowCreator creator = new OpportunityDossierRowCreator
                    {
                        Tag = tag
                    };
                    flatTreeData.AddItem(creator);
                }
                // An end-of-results row is appended only when HasMoreEntities is known and false;
                // a null or true value adds none, leaving room for more chunks.
                if (Model.HasMoreEntities.Value.HasValue && !Model.HasMoreEntities.Value.Value)
                {
                    // The description uses the translated sentence when it is non-empty and falls
                    // back to its default value otherwise; the same pattern applies in the else
                    // branch.
                    WorkspaceEntityEmptyRowCreator emptyRowCreator = new WorkspaceEntityEmptyRowCreator
                    {
                        Tag = new WorkspaceEntityBaseTag
                        {
                            UniqueIdentifier = "empty_row",
                            noMoreResultsRow = true,
                            Description = string.IsNullOrEmpty(BusinessLineSentences.TenderingMessages.NoMoreResults.Value) ? BusinessLineSentences.TenderingMessages.NoMoreResults.DefaultValue.Value : BusinessLineSentences.TenderingMessages.NoMoreResults.Value
                        }
                    };
                    flatTreeData.AddItem(emptyRowCreator);
                }
            }
            else
            {
                // No results: flags are set so the view knows there is nothing to show and nothing
                // more to load.
                Model.FilteringCritiriaReturnsResults.Value = false;
                Model.HasMoreEntities.Value = false;
                Model.NumberOfItemsToAdd.Value = 0;

                WorkspaceEntityEmptyRowCreator emptyRowCreator = new WorkspaceEntityEmptyRowCreator
                {
                    Tag = new WorkspaceEntityBaseTag
                    {
                        UniqueIdentifier = "empty_row",
                        Description = string.IsNullOrEmpty(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceNoOpportunityDossiersToList.Value) ? BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceNoOpportunityDossiersToList.DefaultValue.Value : BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceNoOpportunityDossiersToList.Value
                    }
                };

                flatTreeData.AddItem(emptyRowCreator);
            }

            // The list element gets its CSS classes and is bound to the flat tree data stored
            // above.
            _fltOpportunityDossierListFT.CssClass = "ws_flatTree ellipsisSizeReference";
            _fltOpportunityDossierListFT.DataKey = OPPORTUNITY_DOSSIER_FLAT_TREE_DATA;
        }

        public override void InitializeSearchDivWrapperElement()
        {
            base.InitializeSearchDivWrapperElement();
            // With a folder selected the wrapper has only ws_advSearch; with none it also gets
            // selected.
            if (Model.SelectedFolder.HasValue)
                _divSearchDivWrapper.CssClass = ADV_SEARCH_CSS;
            else
                _divSearchDivWrapper.CssClass = $"{ADV_SEARCH_CSS} {ADV_SEARCH_ACTIVE_CSS}";
        }

        protected override ActionResult ChangeAdvancedSearchVisibilityInternal()
        {
            // Without a selected folder there is nothing to switch away from, so nothing is
            // changed or rendered.
            if (!Model.SelectedFolder.HasValue)
                return new EmptyResult();

            // Both visibility flags take the same value from the action's input.
            Model.ShowAdvancedSearch.Value = ChangeAdvancedSearchVisibilityShowAdvancedSearch;
            Model.ShowAdvancedSearchFields.Value = ChangeAdvancedSearchVisibilityShowAdvancedSearch;
            // Clearing the folder here makes the wrapper initializer below add the selected class.
            Model.SelectedFolder.Value = null;


            bool foundExtraFolder = false;
            FolderModelValueNode extraFolder = null;

            Guid selectedFolderNonUserFolderId;
            // The code of the folder being searched is parsed as a Guid; the success flag is
            // passed to the system-folder fill when no extra folder matches.
            bool isSelectedFolderNonUserFolder = Guid.TryParse(Model.FindingInSelectedFolder.Value.FolderCode.Value, out selectedFolderNonUserFolderId);

            if (Model.ExtraFolders.Value != null && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                NodeBase<FolderModelValueNode> extraFolders = Model.ExtraFolders.Value;
                // Matches extra folders by folder code; the first match is used.
                extraFolder = extraFolders.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(Model.FindingInSelectedFolder.Value.FolderCode.Value));
                if (extraFolder != null)
                {
                    foundExtraFolder = true;
                }
            }

            // A matching extra folder supplies its own arguments; any other code is handled as a
            // system folder.
            if (foundExtraFolder)
            {
                FillAdvancedSearchFieldsWithFolderArguments(extraFolder, true);
            }
            else
            {
                FillAdvancedSearchFieldsWithSystemFolderArguments(Model.FindingInSelectedFolder.Value.FolderCode.Value, isSelectedFolderNonUserFolder, true);
            }

            // Elements are reinitialized from the updated model before rendering, so the new
            // folder state and search fields appear in the output.
            InitializeSearchDivWrapperElement();
            InitializeFolderFiltersElement();
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();

            // The four elements are written in this order through the writer from
            // CreateHtmlTextWriter, and the action itself returns an EmptyResult.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divSearchDivWrapper.Render(writer);
                _incFolderFilters.Render(writer);
                _divAdvancedSearchDiv.Render(writer);
                _divAdvancedSearchActionsDiv.Render(writer);
            }

            return new EmptyResult();
        }
    }
}
