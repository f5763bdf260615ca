/*
 * Handles the workspace's AJAX actions: opening a folder, choosing a filter, a sort order or a
 * bulk action, and cancelling a decline. Each action first changes the selection state on
 * this.Model and calls RefreshOpportunityDossierList. It then re-initializes only the page
 * fragments that the change affects and renders them into the writer from CreateHtmlTextWriter. It
 * returns EmptyResult because the markup has already been written. Every Initialize* call must run
 * before its matching field (_divAdvancedSearchDiv, _cmActionsContextMenu and so on) is rendered.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using System;
using System.Linq;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using StringValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceController : OpportunityDossierWorkspaceControllerGenerated,
                                                         IMVCViewInfiniteScrollFlatTreeController,
                                                         IMVCViewPaginatedFlatTreeController,
                                                         IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Actions

        #region ViewOpportunityDossierByExtraFolder

        /// <summary>
        /// Overridden internal view opportunity dossier by extra folder internal action.
        /// </summary>
        protected override ActionResult ViewOpportunityDossierByExtraFolderInternal()
        {
            // When no folder is selected yet, the outer search wrapper is rendered as well; later
            // calls render only the panels inside it.
            bool isSearchPanelInitial = !this.Model.SelectedFolder.HasValue;
            bool folderFoundInUserFolders = false;
            FolderModelValueNode foundFolderValueNode = null;
            Guid folderIdentifier;
            // The Guid check is used only in the system-folder branch, where it is passed on to
            // FillAdvancedSearchFieldsWithSystemFolderArguments.
            bool isFolderCodeAGUID = Guid.TryParse(this.ViewOpportunityDossierByExtraFolderExtraFolderCode, out folderIdentifier);

            // If ExtraFolders is null or empty, the lookup is skipped and the code falls through
            // to the system-folder branch.
            if (this.Model.ExtraFolders.Value != null
                && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                NodeBase<FolderModelValueNode> folderModel = this.Model.ExtraFolders.Value;
                // Matching uses Equals on FolderCode against the requested code. If several
                // folders share a code, the first one in tree order wins.
                foundFolderValueNode = folderModel.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(this.ViewOpportunityDossierByExtraFolderExtraFolderCode));

                if (foundFolderValueNode != null)
                {
                    folderFoundInUserFolders = true;
                }
            }

            // A user folder opens advanced search and fills it from the folder's stored arguments.
            // Any other code is treated as a system folder with advanced search hidden.
            if (folderFoundInUserFolders)
            {
                this.Model.SelectedFolder.Value = foundFolderValueNode.Value;

                this.Model.ShowAdvancedSearch.Value = true;
                // The fields are shown only when the request flag is present and true; a missing
                // flag gives false.
                this.Model.ShowAdvancedSearchFields.Value = this.ViewOpportunityDossierByExtraFolderShowAdvancedSearchCriteria.HasValue && this.ViewOpportunityDossierByExtraFolderShowAdvancedSearchCriteria.Value;

                // Clearing first keeps criteria from the previously selected folder from surviving
                // into the new one.
                ClearAllAdvancedSearchFields();
                FillAdvancedSearchFieldsWithFolderArguments(foundFolderValueNode, true);
            }
            else
            {
                // Falls back to the Folders collection and selects the first folder whose code
                // matches the request.
                this.Model.SelectedFolder.Value = this.Model.Folders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(this.ViewOpportunityDossierByExtraFolderExtraFolderCode)).Value;

                this.Model.ShowAdvancedSearch.Value = false;
                this.Model.ShowAdvancedSearchFields.Value = false;

                ClearAllAdvancedSearchFields();
                FillAdvancedSearchFieldsWithSystemFolderArguments(this.ViewOpportunityDossierByExtraFolderExtraFolderCode, isFolderCodeAGUID, true);
            }

            // The refresh runs after the search fields are filled, so the list is built from the
            // new folder's criteria.
            RefreshOpportunityDossierList();

            if (isSearchPanelInitial)
            {
                InitializeSearchDivWrapperElement();
            }

            // These three initializers must run before the using block, since it renders the
            // fields they set up.
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();
            InitializeFolderFiltersElement();

            using (var writer = CreateHtmlTextWriter())
            {
                // Render all opportunity dossier browser and details panels
                if (isSearchPanelInitial)
                {
                    _divSearchDivWrapper.Render(writer);
                }

                _divAdvancedSearchDiv.Render(writer);
                _divAdvancedSearchActionsDiv.Render(writer);
                _incFolderFilters.Render(writer);
            }

            // Output has already gone through the writer, so no view result is returned.
            return new EmptyResult();
        }

        #endregion

        #region Filtering Actions

        /// <summary>
        /// Overridden internal select filtering state internal action.
        /// </summary>
        protected override ActionResult SelectFilteringStateInternal()
        {
            // The code is stored as given, with no parsing, and the list is then rebuilt with it.
            this.Model.SelectedFilter.Value = SelectFilteringStateCode;

            RefreshOpportunityDossierList();

            return new EmptyResult();
        }
        #endregion

        #region Sorting Actions

        /// <summary>
        /// Overridden internal select sorting state internal action.
        /// </summary>
        protected override ActionResult SelectSortingStateInternal()
        {
            // Enum.Parse with ignoreCase true accepts any letter casing of a member name. A code
            // that names no member throws ArgumentException, so nothing after it runs.
            this.Model.SelectedSort.Value = (OpportunityDossierWorkspaceSortingDataContract)Enum.Parse(typeof(OpportunityDossierWorkspaceSortingDataContract), this.SelectSortingStateCode, true);

            // Stored flat-tree element data is removed before the refresh so the list is not built
            // from data gathered under the previous sort order. The filter action does not take
            // this step.
            if (this.Model.HasElementData(OPPORTUNITY_DOSSIER_FLAT_TREE_DATA))
            {
                this.Model.RemoveElementData(OPPORTUNITY_DOSSIER_FLAT_TREE_DATA);
            }

            RefreshOpportunityDossierList();

            return new EmptyResult();
        }

        #endregion

        #region ActionsContextMenu Actions

        /// <summary>
        /// Overridden initialize actions context menu element method.
        /// </summary>
        public override void InitializeActionsContextMenuElement()
        {
            // The base call builds the menu first; the lines below then override its caption,
            // position and CSS classes.
            base.InitializeActionsContextMenuElement();

            // The None member's label serves as the menu button caption.
            _cmActionsContextMenu.ButtonTitle = new StringValueWrapper(OpportunityDossierWorkspaceActionsDataContract.None.ToString().WSAsSentence(SentenceTypeDataContract.Label));
            _cmActionsContextMenu.ContextMenuPosition = ContextMenuPosition.Left;
            _cmActionsContextMenu.CssClass = "ws_contextMenu";
            _cmActionsContextMenu.MenuButtonCssClass = "ws_contextMenuButton";
            _cmActionsContextMenu.MenuContentCssClass = "ws_cleanContextMenuItemsContainer";

            // Add all possible actions states menu links
            foreach (var actionState in this.Model.ActionStates.Value.ChildNodes)
            {
                // None is skipped because it already serves as the caption and not as a selectable
                // action.
                if (actionState.Value != OpportunityDossierWorkspaceActionsDataContract.None)
                {
                    var viewLink = new MVCViewLink();
                    // The link id is "alnk_" followed by the enum member name, so each action gets
                    // a distinct id.
                    viewLink.Id = "alnk_" + actionState.Value.Value.ToString();
                    viewLink.Text = new StringValueWrapper(actionState.Value.Value.ToString().WSAsSentence(SentenceTypeDataContract.Label));

                    // Section OnClick trigger
                    var triggers = viewLink.OnClick;

                    // The trigger calls SelectActionState over AJAX with Code set to the enum
                    // member name. SelectActionStateInternal parses that name back with
                    // Enum.Parse, so the two must stay in step.
                    var trigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = "Tendering",
                        ControllerName = "OpportunityDossierWorkspace",
                        ActionName = "SelectActionState",
                        Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "Code", Value = new StringValueWrapper(actionState.Value.Value.ToString()) } }),
                        UseAjax = true
                    };

                    triggers.Add(trigger);
                    // Service action configuration is applied to each link under the
                    // SelectActionState action key.
                    GetServiceActionConfiguration(new[] { "OpportunityDossierWorkspace.SelectActionState" }, viewLink);
                    _cmActionsContextMenu.Links.Add(viewLink);
                }
            }
        }

        /// <summary>
        /// Overridden select action state internal action.
        /// </summary>
        protected override ActionResult SelectActionStateInternal()
        {
            bool hasOpportunityDossiersToDecline = false;
            // Same case-insensitive parse as sorting: an unknown code throws before any state
            // changes.
            this.Model.SelectedAction.Value = (OpportunityDossierWorkspaceActionsDataContract)Enum.Parse(typeof(OpportunityDossierWorkspaceActionsDataContract), this.SelectActionStateCode, true);

            // Special case for showed related hidden plugin search conditions for declining opportunity in progress
            if (this.Model.SelectedAction != null
                && this.Model.SelectedAction.Value == OpportunityDossierWorkspaceActionsDataContract.DeclineOpportunityDossier)
            {
                // Decline options are turned on before the refresh and turned off again below if
                // the refresh finds nothing to decline.
                this.Model.ShowDeclineOptions.Value = true;

                RefreshOpportunityDossierList();

                // The flag is a node wrapping a nullable bool. Only an explicit true counts; a
                // missing node, a null or false all lead to the warning branch.
                if (this.Model.FilteringCritiriaReturnsResults.HasValue
                    && this.Model.FilteringCritiriaReturnsResults.Value.HasValue
                    && this.Model.FilteringCritiriaReturnsResults.Value.Value)
                {
                    hasOpportunityDossiersToDecline = true;
                }

                if (!hasOpportunityDossiersToDecline)
                {
                    this.Model.ShowDeclineOptions.Value = false;
                    // The warning replaces the header panel in the response: only the messages
                    // panel and the context menu are rendered.
                    this.Messages.Add(new MVCViewMessage()
                    {
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                        Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceNoOpportunityDossiersToDecline.Value
                    });

                    InitializeMessagesPanel();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        _messagesPanel.Render(writer);
                    }
                }
                else
                {
                    // When there are dossiers to decline, the header panel is re-rendered to show
                    // the decline options.
                    InitializeHeaderPanelDivElement();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        _divHeaderPanelDiv.Render(writer);
                    }
                }
            }


            // The context menu is re-rendered for every action, not only for decline, after any
            // panel rendered above.
            InitializeActionsContextMenuElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _cmActionsContextMenu.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Overridden cancel opportunity dossier declining internal action.
        /// </summary>
        protected override ActionResult CancelOpportunityDossierDecliningInternal()
        {
            this.Model.ShowDeclineOptions.Value = false;
            // The selected dossiers are reset to a new empty node only when the node exists and
            // holds children. Otherwise the current value is left in place.
            if (this.Model.OpportunityDossiersToDecline != null
                && this.Model.OpportunityDossiersToDecline.Value != null
                && this.Model.OpportunityDossiersToDecline.ChildNodesCount > 0)
            {
                this.Model.OpportunityDossiersToDecline.Value = new NodeBase<StringValueNode>();
            }
            // The refresh runs after the decline options and selections are cleared, then the
            // header panel is rebuilt to reflect that state.
            RefreshOpportunityDossierList();
            InitializeHeaderPanelDivElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _divHeaderPanelDiv.Render(writer);
            }

            return new EmptyResult();
        }

        #endregion

        #endregion
    }
}
