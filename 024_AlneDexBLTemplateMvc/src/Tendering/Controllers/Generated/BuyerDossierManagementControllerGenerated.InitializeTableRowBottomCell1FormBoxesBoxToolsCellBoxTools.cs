/*
 * Builds, configures and clears the element tree of the buyer dossier management page, and fills
 * the page model with defaults. InitializeElements runs in a fixed order: base initialization, the
 * main form, the advanced-search flag copied from the model onto the search widget, then grid
 * state, extra folders and an after-initialization hook. Elements are cached in instance fields,
 * and builders such as the tools box initializer create an element only while its field is null.
 * CleanElements sets every one of those fields back to null so the next initialization builds a
 * fresh tree. The three placeholder methods switch on the model's current perspective and give a
 * value only for the key "GridTitle"; for every other key they return null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Services.Community.Contracts.Enums;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Web;
    using System.Resources;
    using AlneDex.BLTemplate.Mvc.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using AlneDex.Mvc.Common.Controllers;
    using AlneDex.Mvc.Marketplace.Common;
    using AlneDex.Mvc.Community.Common;
    using AlneDex.Services.Common.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Initialize element toolsElement of type MVCViewLinkBoxWidget.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // Lazy guard. The tools box is built once and kept in this field, so repeated calls do
            // nothing until CleanElements sets the field back to null.
            if (null == this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools)
            {
                // One wrapper instance is assigned to both HelpText and Title below, so both start
                // with the same empty text.
                StringValueWrapper l_toolsElementTitle = new StringValueWrapper("");
                BuyerDossierManagementControllerGenerated l_currentController = this;
                // The constructor string is the Id set below, prefixed with the business line and
                // page name, "BusinessLine.Tendering.BuyerDossierManagement.".
                MVCViewLinkBoxWidget l_toolsElement = new MVCViewLinkBoxWidget(
                    "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");

                // The widget keeps a reference to this controller. l_currentController is simply
                // this, so the field assignment further down and the reads through this refer to
                // the same field.
                l_toolsElement.Controller = l_currentController;
                l_toolsElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
                // The parent is whatever the tools cell field holds at this moment. If the cell
                // has not been initialized yet, the field is null and the box is created with no
                // parent link, so the cell should be initialized first.
                l_toolsElement.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                l_toolsElement.HelpText = l_toolsElementTitle;
                l_toolsElement.Title = l_toolsElementTitle;
                // The box must be stored in the cache field before the next line, which reaches it
                // through that field rather than through the local variable.
                l_currentController._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = l_toolsElement;
                // Replaces only Title with a new "Tools" wrapper. HelpText still points to the
                // original empty wrapper, so the two properties no longer share an instance.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

        /// <summary>
        /// Initializes the components.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then the main form is built. The search widget field
            // read below is dereferenced with no null check, so it must be set by the time
            // InitializeMainFormElement returns.
            base.InitializeElements();
            this.InitializeMainFormElement();

            // DisplayAdvancedParams.Value is itself nullable. The widget flag is overwritten only
            // when the model carries a value; otherwise the widget keeps whatever
            // ShowAdvancedSearch it already had. If SetModelDefaultValues has run before this
            // point, an unset flag has been turned into false, and the widget is told to hide
            // advanced search.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                        this.Model.DisplayAdvancedParams.Value.Value;
            }

            // Grid state is applied after the form and widget exist, then extra folders are added.
            // OnAfterInitializeElements comes last, so an override of that hook sees the finished
            // tree.
            SetGridState();
            this.AddExtraFolders();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the specific value for place holder.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null when the key is not "GridTitle" or the perspective has no case below.
            // Callers get null in those cases, not an empty string.
            IValueWrapper<string> retVal = null;
            // Every case has the same shape and differs only in the title text and the sentence
            // code. Example: with perspective DraftBuyerDossiers and key "GridTitle", the method
            // returns "DRAFT BUYER DOSSIERS" and sets the code
            // "BusinessLine.Tendering.BuyerDossierManagement.DraftBuyerDossiers_GridTitle" on the
            // element. With key "Other", it returns null and the element is left unchanged.
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("LAST MODIFIED BUYER DOSSIERS");
                        // The element argument may be null. In that case only the text is returned
                        // and no sentence code is assigned.
                        if (element != null)
                        {
                            // The sentence code is built from the page prefix, the perspective
                            // name, an underscore and the key. A new perspective case should
                            // follow the same pattern so its code matches the others.
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.LastModifiedBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.AllBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("ALL BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.AllBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("DRAFT BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.DraftBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderApprovalBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("UNDER APPROVAL BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.UnderApprovalBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("UNDER APPROVAL REQUESTS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.UnderApprovalRequest_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.ActiveBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("ACTIVE BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.ActiveBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.PublishedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("PUBLISHED BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.PublishedBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.AwardedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("AWARDED BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.AwardedBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.ReadyforAnalysisBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("READY FOR ANALYSIS BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.ReadyforAnalysisBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderAnalysisBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("UNDER ANALYSIS BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.UnderAnalysisBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.CanceledBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("CANCELED BUYER DOSSIERS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierManagement.CanceledBuyerDossiers_GridTitle");
                        }
                    }

                    break;
                // A perspective value with no case here, including any added to the enum later,
                // leaves retVal null.
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Initializes the specific Help Text for place holder.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For every listed perspective with key "GridTitle", a non-null wrapper with empty
            // text is returned. Any other key, or an unlisted perspective, returns null, so a
            // caller can tell "empty help text" apart from "no help text".
            IValueWrapper<string> retVal = null;
            // The cases mirror InitializePerspectivePlaceholderValue, so a perspective added there
            // needs a matching case here to behave the same way.
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.AllBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderApprovalBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.ActiveBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.PublishedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.AwardedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.ReadyforAnalysisBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderAnalysisBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.CanceledBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Initializes the specific tooltip for place holder.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same shape as the help text method. "GridTitle" on a listed perspective yields an
            // empty-text wrapper; everything else yields null.
            IValueWrapper<string> retVal = null;
            // The case list must stay aligned with the other two placeholder methods for a
            // perspective to get a tooltip entry.
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.AllBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderApprovalBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.ActiveBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.PublishedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.AwardedBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.ReadyforAnalysisBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderAnalysisBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                case BuyerDossierManagementPerspectiveEnum.CanceledBuyerDossiers:

                    if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }

                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search field fields are cleared together with their container row. A partial
            // reset would leave a cached child pointing at a parent that has since been rebuilt.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtReference = null;
            this._txtUniqueIdentifier = null;
            this._txtName = null;
            this._txtDescription = null;
            this._lkpBusinessOperationId = null;
            this._hdnBusinessOperationIdHidden = null;
            this._txtBusinessOperationIdText = null;
            this._btnBusinessOperationIdButton = null;
            this._lkpBusinessOperationIdAcplAutoComplete1SpnItemOperationName = null;
            this._selProcedureProfileType = null;
            this._txtTotalReplies = null;
            this._dtmbCreateDateFrom = null;
            this._dtmbCreateDateTo = null;
            this._selBaseState = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = null;
            this._tblSelectedCreatedUserCodeButtons = null;
            this._tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow = null;
            this._tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1 = null;
            this._btnAddCreatedUserCodeButton = null;
            this._tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2 = null;
            this._btnRemoveCreatedUserCodeButton = null;
            this._tblSelectedPublishedUserCodeButtons = null;
            this._tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow = null;
            this._tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1 = null;
            this._btnAddPublishedUserCodeButton = null;
            this._tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2 = null;
            this._btnRemovePublishedUserCodeButton = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkCreateBoxLink = null;
            this._lnkDeleteBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // One link field per perspective. This list covers the same perspectives as the
            // placeholder switches.
            this._lnkLastModifiedBuyerDossiersPerspectiveBoxLink = null;
            this._lnkAllBuyerDossiersPerspectiveBoxLink = null;
            this._lnkDraftBuyerDossiersPerspectiveBoxLink = null;
            this._lnkUnderApprovalBuyerDossiersPerspectiveBoxLink = null;
            this._lnkUnderApprovalRequestPerspectiveBoxLink = null;
            this._lnkActiveBuyerDossiersPerspectiveBoxLink = null;
            this._lnkPublishedBuyerDossiersPerspectiveBoxLink = null;
            this._lnkAwardedBuyerDossiersPerspectiveBoxLink = null;
            this._lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink = null;
            this._lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink = null;
            this._lnkCanceledBuyerDossiersPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each check fills a value only when it is unset, so values already bound from the
            // request are kept and only missing ones get a default.
            if (!this.Model.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = false;
            }

            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                // Paging style defaults to 0.
                this.Model.CurrentPagingStyle.Value = 0;
            }

            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }

            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                // Defaults the advanced-parameters flag to false; InitializeElements reads the
                // nested value later to drive the search widget.
                this.Model.DisplayAdvancedParams.Value = false;
            }

            if (!this.Model.StartIndex.HasValue)
            {
                // StartIndex 1 and EndIndex 10 give a first window from row 1 to row 10, while
                // PageNumber below starts at 0. Index and page counting therefore start from
                // different bases.
                this.Model.StartIndex.Value = 1;
            }

            if (!this.Model.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = 10;
            }

            if (!this.Model.PageNumber.HasValue)
            {
                // Page numbering starts at 0.
                this.Model.PageNumber.Value = 0;
            }

            // SearchCriteria.Value is dereferenced with no null check, so the criteria object must
            // already exist. An unset order comes from the perspective's enum name. For example,
            // AllBuyerDossiers passes the string "AllBuyerDossiers" to
            // GetDefaultSearchOrderByFolder, so renaming an enum member changes the key used for
            // the lookup.
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
    }
}
