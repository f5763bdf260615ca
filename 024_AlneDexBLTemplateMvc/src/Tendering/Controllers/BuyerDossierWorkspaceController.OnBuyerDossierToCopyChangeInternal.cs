/*
 * Partial controller logic for a buyer dossier workspace. It records the dossier picked for
 * copying, turns filter icon names into content URLs, sets the search panel CSS, builds the
 * actions context menu from the model's action states, and fills an infinite-scroll flat tree with
 * the first page of dossiers. The list data is stored in the model under
 * BUYER_DOSSIER_FLAT_TREE_DATA, and the list element reads it back through its DataKey.
 * RefreshBuyerDossierList clears the selection and the stored list data, reruns the list and
 * detail initializers, and then renders both elements into one writer.
 */
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace;
using System;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// BuyerDossierWorkspaceController class.
    /// </summary>
    public partial class BuyerDossierWorkspaceController : BuyerDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController
    {
        #region Protected methods

        /// <summary>
        /// Method responsible for the buyer dossier to copy change behavior.
        /// </summary>
        /// <returns>The empty result to be return to the MVC.</returns>
        protected override ActionResult OnBuyerDossierToCopyChangeInternal()
        {
            // When no id is posted, the previously chosen dossier stays in place. Either way an
            // EmptyResult is returned, so the action only updates model state and renders no view.
            if (OnBuyerDossierToCopyChangeBuyerDossierId != null)
            {
                Model.BuyerDossierToCopy.Value = OnBuyerDossierToCopyChangeBuyerDossierId;
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Fill the model to be render.
        /// </summary>
        /// <param name="resp">The initialization response.</param>
        protected override void FillModel(InitBuyerDossierWorkspaceModelResponseMessage resp)
        {
            // The base call runs first so that FilteringStates is populated before its icons are
            // rewritten.
            base.FillModel(resp);
            if (Model.FilteringStates != null && Model.FilteringStates.HasValue)
            {
                // Each filter option node is visited, but only nodes whose value and icon both
                // hold a value are changed. The rest keep their icon unchanged.
                foreach (SelectOptionModelModelValueNode child in Model.FilteringStates.Value.ChildNodes)
                {
                    if (child.HasValue && child.Value != null && child.Value.Icon != null && child.Value.Icon.HasValue)
                    {
                        // An icon name such as "x.png" is replaced by the content URL for
                        // "Images\Icons\x.png".
                        child.Value.Icon.Value = GenerateContentUrl("Images\\Icons\\" + child.Value.Icon.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Method responsible for refreshing the buyer dossier list and detail.
        /// </summary>
        private void RefreshBuyerDossierList()
        {
            // The selected dossier and the detail model key are cleared before the list and detail
            // are rebuilt. The new rows and the detail form are therefore built without the
            // earlier selection.
            Model.SelectedBuyerDossierUniqueIdentifier.Value = null;
            Model.BuyerDossierDetailModelKey.Value = null;

            // clear the buyer dossier list data, in order to reload it
            if (Model.HasElementData(BUYER_DOSSIER_FLAT_TREE_DATA))
            {
                // InitializeBuyerDossierListFTElement stores new flat tree data under this same
                // key. The old entry is removed first so that the rebuilt list reads fresh data.
                Model.RemoveElementData(BUYER_DOSSIER_FLAT_TREE_DATA);
            }

            // The list is initialized before the detail form, and both run before rendering so the
            // writer receives the rebuilt state.
            InitializeBuyerDossierListFTElement();
            InitializeBuyerDossierDetailFormElement();

            // Both elements are written through one writer, with the list first and the detail
            // form after it.
            using (HtmlTextWriter hmtlWriter = CreateHtmlTextWriter())
            {
                this._fltBuyerDossierListFT.Render(hmtlWriter);
                this._frmBuyerDossierDetailForm.Render(hmtlWriter);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Method responsible for the search panel visibility.
        /// </summary>
        public override void InitializeSearchDivWrapperElement()
        {
            base.InitializeSearchDivWrapperElement();
            // When a folder is selected, the panel gets only ADV_SEARCH_CSS. Otherwise " selected"
            // is appended, giving ADV_SEARCH_CSS followed by " selected".
            if (Model.SelectedFolder.HasValue)
            {
                this._divSearchDivWrapper.CssClass = ADV_SEARCH_CSS;
            }
            else
            {
                this._divSearchDivWrapper.CssClass = ADV_SEARCH_CSS + " selected";
            }
        }

        /// <summary>
        /// Method responsible for the Context menu behavior
        /// </summary>
        public override void InitializeActionsContextMenuElement()
        {
            base.InitializeActionsContextMenuElement();

            // The menu button title comes from the sentence for the None action. None is used only
            // as the title and never becomes a menu link.
            _cmActionsContextMenu.ButtonTitle = new StringValueWrapper(TranslatorManager.GetSentenceValue("CommonLibrary.Common.BuyerDossierWorkspaceActions." + BuyerDossierWorkspaceActionsDataContract.None.ToString(), SentenceTypeDataContract.Tooltip));
            _cmActionsContextMenu.ContextMenuPosition = ContextMenuPosition.TOP_LEFT;
            _cmActionsContextMenu.CssClass = "ws_contextMenu";
            _cmActionsContextMenu.MenuButtonCssClass = "ws_contextMenuButton";
            _cmActionsContextMenu.MenuContentCssClass = "ws_cleanContextMenuItemsContainer";

            // ActionStates.Value is read without a null check, so the model must already hold
            // action states when this runs.
            foreach (BuyerDossierWorkspaceActionsValueNode buyerDossierWorkspaceActionState in this.Model.ActionStates.Value.ChildNodes)
            {
                // Actions other than None become links. Copy is added only when the session
                // reports the copy buyer dossier service as active.
                if (buyerDossierWorkspaceActionState.Value.Value != BuyerDossierWorkspaceActionsDataContract.None)
                {
                    // if is copy buyer dossier and copy buyer dossier service is inactive then do not add to list
                    if (buyerDossierWorkspaceActionState.Value.Value != BuyerDossierWorkspaceActionsDataContract.Copy || CurrentUserContext.SessionResourceProvider.CopyBuyerDossierServiceIsActive)
                    {
                        MVCViewLink link = new MVCViewLink();
                        // The link id is built from the enum name, for example "alnk_Copy". The
                        // link text uses the matching translated tooltip sentence.
                        link.Id = "alnk_" + buyerDossierWorkspaceActionState.Value.Value.ToString();
                        link.Text = new StringValueWrapper(TranslatorManager.GetSentenceValue("CommonLibrary.Common.BuyerDossierWorkspaceActions." + buyerDossierWorkspaceActionState.Value.Value.ToString(), SentenceTypeDataContract.Tooltip));

                        // change state to this action state
                        link.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = "Tendering",
                            ControllerName = "BuyerDossierWorkspace",
                            ActionName = "SelectActionState",
                            Arguments = new  MVCViewArgumentCollection(){
                                new MVCViewArgument()
                                {
                                    // Clicking the link sends an AJAX call to SelectActionState.
                                    // The Code argument carries the action's enum name, which lets
                                    // the server switch to that action state.
                                    Name = "Code",
                                    Value = new StringValueWrapper(buyerDossierWorkspaceActionState.Value.Value.ToString())
                                }
                            },
                            UseAjax = true
                        });

                        // The service action configuration for this controller's SelectActionState
                        // path is applied to the link before the link joins the menu.
                        this.GetServiceActionConfiguration(new string[] { ControllerPath + ".SelectActionState" }, link);
                        _cmActionsContextMenu.Links.Add(link);
                    }
                }
            }
        }

        /// <summary>
        /// Method responsible for the flat tree content.
        /// </summary>
        public override void InitializeBuyerDossierListFTElement()
        {
            // The base initializer runs first and sets up _fltBuyerDossierListFT, which is styled
            // and bound to its data at the end of this method.
            base.InitializeBuyerDossierListFTElement();

            MVCViewFlatTreeData applicationFlatTreeData = new MVCViewFlatTreeData();
            // The data object is registered under the key before it is filled. Rows added later go
            // into this same registered object.
            Model.AddElementData(BUYER_DOSSIER_FLAT_TREE_DATA, applicationFlatTreeData);

            applicationFlatTreeData.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;
            applicationFlatTreeData.UsePaging = BooleanValueWrapper.TRUE;
            applicationFlatTreeData.AllwaysExpanded = BooleanValueWrapper.TRUE;
            applicationFlatTreeData.ShowExpandCollapseAll = BooleanValueWrapper.FALSE;
            applicationFlatTreeData.ShowRowsExpandCollapseBoxes = BooleanValueWrapper.FALSE;
            applicationFlatTreeData.PagingType = FlatTreePagingType.INFINITE_SCROLL;
            applicationFlatTreeData.PagingPosition = FlatTreePagingPosition.BOTTOM;
            // The infinite scroll paging data is tied to the flat tree data's key. MaxTopBlock is
            // set to int.MaxValue.
            applicationFlatTreeData.PagingData = new MVCViewFlatTreeInfiniteScrollData(applicationFlatTreeData.Key);
            ((MVCViewFlatTreeInfiniteScrollData)applicationFlatTreeData.PagingData).MaxTopBlock = int.MaxValue;
            
            // For a simple search, the date range is forced to the six months before the current
            // UTC time. This happens before the search parameters are built on the next line, so
            // the request uses that range.
            if(this.Model.SimpleSearch.Value.Value)
                this.ChangeDatesToSearch(DateTime.UtcNow.AddMonths(-6), DateTime.UtcNow);

            // Only the first chunk is requested here: page 1 with BUYER_DOSSIERS_LIST_CHUNK_SIZE
            // items. Further rows rely on the infinite scroll paging.
            CustomListDataContract<BuyerDossierWorkspaceSearchQueryResultSetDataContract> items = BuyerDossierWorkspaceModel.GetBuyerDossiersListToRender(Model.GetSearchParameters(CurrentUserContext, 1, BUYER_DOSSIERS_LIST_CHUNK_SIZE));
            if (items != null && items.Count > 0)
            {
                Model.FilteringCritiriaReturnsResults.Value = true;
                Model.HasMoreEntities.Value = items.HasMoreEntities;
                Model.NumberOfItemsToAdd.Value = items.Count;
                // Row indexes start at 1 and rise by one per item, so a page of three items gets
                // indexes 1, 2 and 3. Every row also carries PageItemsCount, the number of items
                // on the page.
                int index = 1;
                foreach (BuyerDossierWorkspaceSearchQueryResultSetDataContract child in items.Items)
                {
                    BuyerDossierTag tag = new BuyerDossierTag()
                    {
                        Id = child.Id,
                        UniqueIdentifier = child.UniqueIdentifier,
                        Reference = child.Reference,                       
                        State = child.StateLabel,
                        BaseState = child.BaseState,
                        BusinessOperation = child.BO,
                        Description = child.Description,
                        ProcedureProfileName = child.ProcedureName,
                        ReceiveRepliesDueDate = child.DeadlineForReply,
                        PublishDate = child.LastPublished,
                        ReceivedRepliesCount = child.TotalReplies,
                        IsNew = child.IsNew ? child.IsNew : false,
                        IsChanged = child.IsChanged ? child.IsChanged : false,
                        IsSelected = Model.SelectedBuyerDossierUniqueIdentifier.HasValue && Model.SelectedBuyerDossierUniqueIdentifier.Value.Equals(child.UniqueIdentifier),
                        IsChecked = false,
                        CreatedByMe = child.CreatedByUserCode == CurrentUserContext.UserCode,
                        ShowCheckBox = Model.ShowDeleteOptions.Value.Value,
                        ShowRadioButton = Model.ShowCopyOptions.Value.Value,
                        SearchParameters = Model.SearchParameters.Value,
                        Index = index++,
                        PageItemsCount = items.Count,
                        HasChildNodes = false,
                    };

                    // Each dossier becomes a row creator that wraps its tag. Rows are added in the
                    // order the service returned them.
                    BuyerDossierRowCreator rowCreator = new BuyerDossierRowCreator()
                    {
                        Tag = tag
                    };
                    applicationFlatTreeData.AddItem(rowCreator);
                }

                // A HasMoreEntities value that is null counts as "no more". In that case a closing
                // row marked noMoreResultsRow is appended after the dossier rows.
                if (!Model.HasMoreEntities.Value.HasValue || !Model.HasMoreEntities.Value.Value)
                {
                    // The message falls back to its default value when the translated value is
                    // null or empty.
                    WorkspaceEntityEmptyRowCreator noMoreResultsRow = new WorkspaceEntityEmptyRowCreator()
                    {
                        Tag = new WorkspaceEntityBaseTag()
                        {
                            UniqueIdentifier = "empty_row",
                            noMoreResultsRow = true,
                            Description = string.IsNullOrEmpty(TenderingMessages.NoMoreResults.Value) ? TenderingMessages.NoMoreResults.DefaultValue.Value : TenderingMessages.NoMoreResults.Value
                        }
                    };
                    applicationFlatTreeData.AddItem(noMoreResultsRow);
                }
            }
            else
            {
                // A null or empty result resets the result flags and the count to zero. The list
                // then shows a single empty row with the no-dossiers message, and that row does
                // not set noMoreResultsRow.
                Model.FilteringCritiriaReturnsResults.Value = false;
                Model.HasMoreEntities.Value = false;
                Model.NumberOfItemsToAdd.Value = 0;
                WorkspaceEntityEmptyRowCreator emptyRowWidget = new WorkspaceEntityEmptyRowCreator()
                {
                    Tag = new WorkspaceEntityBaseTag()
                    {
                        UniqueIdentifier = "empty_row",
                        Description = string.IsNullOrEmpty(TenderingMessages.BuyerDossierWorkspaceNoBuyerDossiersToList.Value) ? TenderingMessages.BuyerDossierWorkspaceNoBuyerDossiersToList.DefaultValue.Value : TenderingMessages.BuyerDossierWorkspaceNoBuyerDossiersToList.Value
                    }
                };
                applicationFlatTreeData.AddItem(emptyRowWidget);
            }

            _fltBuyerDossierListFT.CssClass = "ws_flatTree ellipsisSizeReference";
            // DataKey binds the list element to the data registered under
            // BUYER_DOSSIER_FLAT_TREE_DATA earlier in this method.
            _fltBuyerDossierListFT.DataKey = BUYER_DOSSIER_FLAT_TREE_DATA;
        }
        #endregion
    }
}
