/*
 * Holds the view element fields for the main search screen of contract notice management, along
 * with the Index and PrintPDF actions that drive it. Elements covered are nested tables, a search
 * widget, filter text and date boxes, a procedure type select, perspective links, and option and
 * tool boxes. Index copies its query arguments into fields. When ModelStorageEnabled is true, it
 * then builds a model and runs InitializeModelAttributes, ProcessIndexBoundArguments,
 * SetModelDefaultValues and UpdateCurrentContextUrl in that order. Both actions then pass the same
 * gate: a credit check, a before-action meta action, the internal action, an after-action meta
 * action, and a debit only when the action reports success. On refusal a message is queued, and
 * InitializeElements plus a full view render happen only for non-AJAX requests.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using AlneDex.CommonBusiness.Services.Contracts.CommunityMembership.Impl.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase.Messaging;
using Fenlalio.Translator.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.Common.CommunityMembershipServices.Messaging;
using Fenlalio.CommonLibrary.Common.Messaging;
using System.Configuration;
#region aliases
using ClosurePathModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel;
using PerspectiveEnum = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum;
using InitActionEnum = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementInitActionEnum;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Utils = Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Services.Marketplace.Contracts.PlaceOfExecutionActCaseManager.Impl.MetaModels;
using Community = AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels.CommunityMembership;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Web.Mvc.Html;
using Microsoft.Win32;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.EntitiesBase.Documents.Utils;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Nodes = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase.Querybuilder.Utils;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Utils_ = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels.Documents;


#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#pragma warning disable 0169, 0414

    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ClosurePathModel>
    {
        #region fields
        /// <summary>
        /// Root form element. It is protected, so derived controllers can read or replace it, and
        /// CleanElements sets it back to null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Outer layout table. It and the fields declared private below are visible only inside
        /// this class, unlike the protected fields that a derived controller can reach.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        
        /// <summary>
        /// This close-popup button and the back link below are private, so only this class can use
        /// them. Both are set to null by CleanElements.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        
        /// <summary>
        /// One of the few layout cells declared protected, so a derived controller can reach this
        /// cell directly while its neighbouring table and row fields stay private.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        /// <summary>
        /// The search widget is an MVCViewSearchWidget and is protected, so derived controllers can
        /// reach it without going through the private layout fields declared next to it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        
        
        
        
        
        /// <summary>
        /// The main category filter uses five related protected fields: this lookup, a hidden
        /// field, a text box, a button and a span. CleanElements clears all five together.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpMainCategory;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnMainCategoryHidden;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtMainCategoryText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnMainCategoryButton;
        
        /// <summary>
        /// Unlike its neighbours, this field has no leading underscore, so any code that uses it
        /// must refer to it by exactly this name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnMainCategorySpanFriendlyId;
        
        /// <summary>
        /// Region, request status and market are plain text boxes here, while Index binds
        /// requestStatus from the query string as int? and region and market as strings.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtRegion;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtRequestStatus;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtMarket;
        
        /// <summary>
        /// Date filters come in From and To pairs of MVCViewDateTimeBox. Index receives the
        /// matching query values as strings and parses each one with DateTime.TryParse before
        /// storing it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbPublishDateFrom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbPublishDateTo;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbRepliesDeadlineFrom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbRepliesDeadlineTo;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbPublishDateDrFrom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbPublishDateDrTo;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbPublishDateJoueFrom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbPublishDateJoueTo;

        
        /// <summary>
        /// Estimated opening date pair, handled in Index the same way as the publish and replies
        /// deadline pairs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbEstimatedOpeningDateFrom;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbEstimatedOpeningDateTo;


        
        /// <summary>
        /// The search button, the collapse-fields link and the advanced-search link are all
        /// protected, so derived controllers can reach each of them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow;
        
        /// <summary>
        /// Protected, unlike the row declared just before it, so a derived controller can reach
        /// this cell directly.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell;
        
        /// <summary>
        /// The procedure type filter uses a div and a select, both protected and both cleared
        /// together in CleanElements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divProcedureTypeDiv;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selProcedureType;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        /// <summary>
        /// Of the title spans declared here, only the grid title span is protected. The advanced
        /// search, quick search, filtering and grid title end spans are private.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        /// <summary>
        /// Span of type MVCViewSpanEllipsis. It and the reset and save search links below are
        /// private to this class.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        /// <summary>
        /// Bottom row fields, which include two MVCViewLinkBoxWidget instances and three protected
        /// perspective links.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        
        
        /// <summary>
        /// The three perspective links are protected, while the neighbouring cell and box widget
        /// fields are private.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedContractNoticesPerspectiveBoxLink;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllContractNoticesPerspectiveBoxLink;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkFavoritePerspectiveBoxLink;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        #endregion
        
        #region protected.methods
        /// <summary>
        /// Clears every cached HTML fragment so the next InitializeElements call rebuilds them from
        /// the current model instead of reusing markup from an earlier render.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Once this method returns, each field it lists is null, so any read of one before
            // elements are initialized again gives null. It is virtual, so derived controllers can
            // extend it. Index and PrintPDF call InitializeElements, not this method, before
            // rendering.
            _frmMainForm = null;
            
            
            _tblMainTable = null;

            _tblMainTableTrRowTop = null;
            
            _tblMainTableTrRowTopTdCell1 = null;
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            
            _tblMainTableTrRowMiddle = null;
            
            _tblMainTableTrRowMiddleTdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            
            // The word search text boxes and the request reference, name and description boxes are
            // cleared together with the layout fields, so none of them keeps an element from an
            // earlier render.
            _txtAllWords2Search = null;
            
            _txtAllWords2SearchAdvanced = null;
            
            _txtRequestReference = null;
            
            _txtRequestName = null;
            
            _txtRequestDescription = null;
            
            // The lookup and its hidden value, text box, button and friendly-id span are cleared
            // as a group, so none of the five outlives the others.
            _lkpMainCategory = null;
            
            _hdnMainCategoryHidden = null;
            
            _txtMainCategoryText = null;
            
            _btnMainCategoryButton = null;
            
            spnMainCategorySpanFriendlyId = null;
            
            _txtRegion = null;
            
            _txtRequestStatus = null;
            
            _txtMarket = null;
            
            // Each date From and To pair is cleared, covering the publish, replies deadline, Dr,
            // Joue and estimated opening ranges.
            _dtmbPublishDateFrom = null;
            
            _dtmbPublishDateTo = null;
            
            _dtmbRepliesDeadlineFrom = null;
            
            _dtmbRepliesDeadlineTo = null;
            
            _dtmbPublishDateDrFrom = null;
            
            _dtmbPublishDateDrTo = null;
            
            _dtmbPublishDateJoueFrom = null;
            
            _dtmbPublishDateJoueTo = null;
            
            _dtmbEstimatedOpeningDateFrom = null;
            
            _dtmbEstimatedOpeningDateTo = null;
            
            // Both the go button and the search button are reset, along with the collapse-fields
            // and advanced-search links that follow.
            _btnGoButton = null;
            
            _btnSearchButton = null;
            
            _lnkCollapseFields = null;
            
            _lnkAdvancedSearch = null;
            
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = null;
            
            // The procedure type div and its select are cleared together.
            _divProcedureTypeDiv = null;
            
            _selProcedureType = null;
            
            // Title row spans are cleared, including the grid title span that derived controllers
            // can reach.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            
            // The friendly search text table, its result span and the reset and save search links
            // are cleared here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            
            _tblMainTableTrRowBottom = null;

            _tblMainTableTrRowBottomTdCell1 = null;
            
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            
            // The perspective links are cleared along with the bottom row layout fields and the
            // box widgets around them.
            _lnkLastModifiedContractNoticesPerspectiveBoxLink = null;
            
            _lnkAllContractNoticesPerspectiveBoxLink = null;
            
            _lnkFavoritePerspectiveBoxLink = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            
            // Last reset in the method. It touches no model state, so only view element fields are
            // affected and search criteria and results stay as they were.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;

        }
        #endregion
        
        #region public.methods
        /// <summary>
        /// Overrides a base hook. In Index it is called only on the ModelStorageEnabled branch,
        /// after ProcessIndexBoundArguments, so request values are already in place when these
        /// defaults are checked.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
           
            // Each default applies only when the value is unset, so values carried in by the
            // request or the stored model are kept.
            if (!Model.CustomSearchMode.HasValue) { Model.CustomSearchMode.Value = false; }
            
            // Paging style starts at 0 when neither the request nor the stored model supplied one.
            if (!Model.CurrentPagingStyle.HasValue) { Model.CurrentPagingStyle.Value = 0; }
            
            if (!Model.SearchExecuted.HasValue) { Model.SearchExecuted.Value = false; }
            
            if (!Model.DisplayAdvancedParams.HasValue) { Model.DisplayAdvancedParams.Value = false; }
            
            // StartIndex is 1-based while PageNumber starts at 0.
            if (!Model.StartIndex.HasValue) { Model.StartIndex.Value = 1; }
            
            if (!Model.EndIndex.HasValue)
            {
                // The DefaultGridPageSize app setting must hold an integer. int.Parse throws if
                // the key is missing or not numeric, so every request that reaches this default
                // fails. With a value of 20 the first page covers rows 1 to 20.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            // A first page has PageNumber 0 together with StartIndex 1 and EndIndex equal to the
            // configured page size.
            if (!Model.PageNumber.HasValue) { Model.PageNumber.Value = 0; }
            
            // This reads SearchCriteria.Value, so InitializeModelAttributes must have run first.
            // The default sort order depends on the current perspective, so each folder can open
            // with its own ordering.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) { Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString()); }
        }
        
        /// <summary>
        /// Overrides a base hook and runs first in Index's setup sequence. It assigns new objects
        /// on each call, so calling it on an existing model discards that model's criteria and
        /// results.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces any previous criteria and result trees, so a new Index request never
            // carries over rows or columns from an earlier search.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Tendering.Models.ContractIndexedSearchQueryQueryParametersModel();
            
            // Result rows are held in a NodeBase of QueryResultRowModelValueNode.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Child collections are created up front so later code can add rows and columns
            // without null checks.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            
            // Columns get their own tree, separate from the rows, and it also gets its child
            // collection created immediately.
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Action that takes the posted form as a FormCollection. It has no HTTP verb attribute,
        /// and it takes its values from the form rather than from query arguments as Index does.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            
            // A fresh model is created only when storage is off and none exists yet. Otherwise the
            // stored model is updated in place with the posted form values.
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
            
            
            // Posted form values are applied before the credit check, so the page re-rendered on
            // refusal still shows what the user entered.
            UpdateValueNodes(frmData);
            
            // Called after UpdateValueNodes, so it runs against the form values that were just
            // posted.
            MainFormUpdateReferenceDataVersionNorm();
            
            
            // Only the credit and before-action branches below can replace this value.
            ActionResult result = new EmptyResult();
            
            // Credits are checked before anything runs but debited only after the action reports
            // success. A refused before-action or a failed action costs the user nothing.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.PrintPDF"))
            {
                // The before-action meta action is looked up by the bare name PrintPDF, while the
                // credit check uses the qualified key ContractNoticeManagement.PrintPDF.
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // PrintPDFInternal is virtual, so the output comes from a derived controller's
                    // override when one exists, or from the default view render otherwise.
                    result = PrintPDFInternal(frmData);

                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    // The debit key gets a ScreenCode prefix: with a ScreenCode of ABC it becomes
                    // ABC.ContractNoticeManagement.PrintPDF. The screen name and the BusinessLine
                    // area are passed as separate arguments.
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.PrintPDF", "ContractNoticeManagement", "BusinessLine");
                }
                else
                {
                    // The failure message is queued for both AJAX and normal requests. Only the
                    // rendering below depends on the request type.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // For AJAX calls only the message is queued and an empty result is returned. A
                    // full page render happens only for normal requests.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are built just before View is called, so the re-rendered page
                        // gets element fields matching the current model and the posted values.
                        InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Follows the same render rule as the before-action refusal: AJAX callers get only
                // the queued message and an empty result.
                this.AddCreditsInsufficientMessage();
                
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }
            }

            // Returns one of three things: the internal action's result, a re-rendered view on
            // refusal, or an EmptyResult for a refused AJAX request.
            return result;
        }
        
        /// <summary>
        /// The default print renders the normal view. Overrides supply the actual PDF output, and
        /// the credit handling stays in PrintPDF.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // Uses the same InitializeElements and View pair as the refusal branches of PrintPDF,
            // so this default output matches the page the user submitted from.
            InitializeElements();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default and virtual, so a derived controller can override it to copy main form
        /// values into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        /// <summary>
        /// The init action passed to the model is fixed to Index, whichever action leads to the
        /// model being created.
        /// </summary>
        protected override ClosurePathModel CreateModel()
        {
            // The model takes the perspective stored by the last Index call, and that value may be
            // null here.
            return new ClosurePathModel(InitActionEnum.Index, _currentPerspective);
        }

        #region [ Index ]
        /// <summary>
        /// GET action bound from the query string. Each parameter is a string or a nullable value
        /// type, so a missing key binds as null. The ten date filters arrive as strings and are
        /// parsed below.
        /// </summary>
        [HttpGet]
        public ActionResult Index(PerspectiveEnum? perspective ,string allWords2Search ,int? pageNumber ,long? startIdx ,long? endIdx ,int? currentPagingStyle ,bool? displayAdvancedParams ,ContractIndexedSearchQueryOrderParamDataContract? orderParam ,bool? searchExecuted ,string requestReference ,string requestName ,string requestDescription ,string mainCategory ,string mainCategoryText ,string region ,int? requestStatus ,string market ,string publishDateFrom ,string publishDateTo ,string repliesDeadlineFrom ,string repliesDeadlineTo ,string publishDateDrFrom ,string publishDateDrTo , string publishDateJoueFrom ,string publishDateJoueTo, string estimatedOpeningDateFrom ,string estimatedOpeningDateTo )
        {
            // The raw arguments are kept in fields before the model exists, so the steps after
            // model creation can read them.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexRequestReference = requestReference;
            _indexRequestName = requestName;
            _indexRequestDescription = requestDescription;
            _indexMainCategory = mainCategory;
            _indexMainCategoryText = mainCategoryText;
            _indexRegion = region;
            // requestStatus is bound as int?, so under MVC model binding a value that is not an
            // integer reaches this assignment as null.
            _indexRequestStatus = requestStatus;
            _indexMarket = market;
            DateTime dtmDateTimeConvertedParse1;
            // Each date filter is parsed with DateTime.TryParse under the current culture. A null,
            // empty or unreadable value becomes null, which leaves that date bound unset rather
            // than failing the request.
            if (DateTime.TryParse(publishDateFrom, out dtmDateTimeConvertedParse1)) { _indexPublishDateFrom = dtmDateTimeConvertedParse1; }
            else { _indexPublishDateFrom = null; };
            DateTime dtmDateTimeConvertedParse2;
            if (DateTime.TryParse(publishDateTo, out dtmDateTimeConvertedParse2)) { _indexPublishDateTo = dtmDateTimeConvertedParse2; }
            else { _indexPublishDateTo = null; };
            DateTime dtmDateTimeConvertedParse3;
            if (DateTime.TryParse(repliesDeadlineFrom, out dtmDateTimeConvertedParse3)) { _indexRepliesDeadlineFrom = dtmDateTimeConvertedParse3; }
            else { _indexRepliesDeadlineFrom = null; };
            DateTime dtmDateTimeConvertedParse4;
            if (DateTime.TryParse(repliesDeadlineTo, out dtmDateTimeConvertedParse4)) { _indexRepliesDeadlineTo = dtmDateTimeConvertedParse4; }
            else { _indexRepliesDeadlineTo = null; };
            // The Dr and Joue pairs are parsed in the same way, each value independently of the
            // others.
            DateTime dtmDateTimeConvertedParse5;
            if (DateTime.TryParse(publishDateDrFrom, out dtmDateTimeConvertedParse5)) { _indexPublishDateDrFrom = dtmDateTimeConvertedParse5; }
            else { _indexPublishDateDrFrom = null; };
            DateTime dtmDateTimeConvertedParse6;
            if (DateTime.TryParse(publishDateDrTo, out dtmDateTimeConvertedParse6)) { _indexPublishDateDrTo = dtmDateTimeConvertedParse6; }
            else { _indexPublishDateDrTo = null; };
            DateTime dtmDateTimeConvertedParse7;
            if (DateTime.TryParse(publishDateJoueFrom, out dtmDateTimeConvertedParse7)) { _indexPublishDateJoueFrom = dtmDateTimeConvertedParse7; }
            else { _indexPublishDateJoueFrom = null; };
            DateTime dtmDateTimeConvertedParse8;
            if (DateTime.TryParse(publishDateJoueTo, out dtmDateTimeConvertedParse8)) { _indexPublishDateJoueTo = dtmDateTimeConvertedParse8; }
            else { _indexPublishDateJoueTo = null; };
            // Each bound is parsed on its own. With a readable From and an unreadable To, only
            // _indexEstimatedOpeningDateFrom gets a value and the range stays open at the upper
            // end.
            DateTime dtmDateTimeConvertedParse9;
            if (DateTime.TryParse(estimatedOpeningDateFrom, out dtmDateTimeConvertedParse9)) { _indexEstimatedOpeningDateFrom = dtmDateTimeConvertedParse9; }
            else { _indexEstimatedOpeningDateFrom = null; };
            DateTime dtmDateTimeConvertedParse10;
            if (DateTime.TryParse(estimatedOpeningDateTo, out dtmDateTimeConvertedParse10)) { _indexEstimatedOpeningDateTo = dtmDateTimeConvertedParse10; }
            else { _indexEstimatedOpeningDateTo = null; };
            // When model storage is off, no model is built here. Later steps use whatever Model
            // the base class provides.
            if(ModelStorageEnabled)
            {
                // BeforeModelInstanciation and AfterModelInstanciation run just before and just
                // after the new model is assigned to Model.
                BeforeModelInstanciation();
                // With no perspective in the query string the model is built with perspective
                // value 1. The parameterless Index overload passes LastModifiedContractNotices
                // explicitly instead.
                Model = new ClosurePathModel(InitActionEnum.Index, (PerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                // Runs once Model holds the new instance, before any of its attributes are
                // initialized.
                AfterModelInstanciation();
                    // The order of these calls matters. SearchCriteria must exist before the bound
                    // arguments are copied into it, and the defaults run last so they only fill
                    // values the request left unset.
                    InitializeModelAttributes();
                    
                    ProcessIndexBoundArguments();
                      
                        SetModelDefaultValues();

                     // Runs last, once paging, sort order and filters hold their final values for
                     // this request.
                     UpdateCurrentContextUrl();
                

                 }
            // This stays an EmptyResult when an AJAX request is refused, so the client only
            // receives the queued message.
            ActionResult actionResultsFinal = new EmptyResult();
            // Check if credits are enough
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.Index"))
            {
                // Check if any action needs to be executed before main action

                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal supplies the page result. The after-action meta action runs
                    // right after it, before the success check that decides the debit.
                    actionResultsFinal = IndexInternal();

                    // Check if any additional action is defined in metadata to be executed 
                    // after controller action execution
                    this.ExecuteAfterActionMetaAction("Index");

                    // The debit runs after the after-action meta action, so that action's outcome
                    // also decides whether credits are taken.
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.Index", "ContractNoticeManagement", "BusinessLine"); // Debiting
                }
                else
                {
                    // Queued for both AJAX and normal requests. Only the rendering below depends
                    // on the request type.
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built here only on refusal paths that render a full page.
                        // On the success path, rendering is left to IndexInternal.
                        InitializeElements();
                        
                        actionResultsFinal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, the meta actions and IndexInternal are skipped
                // entirely and no debit follows.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    actionResultsFinal = View(ViewName, Model);
                }
            }

            // Returns the IndexInternal result, a re-rendered view after a refusal, or an
            // EmptyResult when an AJAX request was refused.
            return actionResultsFinal;
        }
        /// <summary>
        /// Has no HttpGet attribute and forwards to the full overload using named arguments. The
        /// defaults from SetModelDefaultValues apply only when ModelStorageEnabled is true, because
        /// that is the only branch of the full overload that calls it.
        /// </summary>
        public ActionResult Index()
        {
            // The parameterless entry point opens the last-modified contract notices folder with
            // no filters, paging or sort, so all defaults come from SetModelDefaultValues.
            return Index(perspective: PerspectiveEnum.LastModifiedContractNotices, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, requestReference: null, requestName: null, requestDescription: null, mainCategory: null, mainCategoryText: null, region: null, requestStatus: null, market: null, publishDateFrom: null, publishDateTo: null, repliesDeadlineFrom: null, repliesDeadlineTo: null, publishDateDrFrom: null, publishDateDrTo: null, publishDateJoueFrom: null, publishDateJoueTo: null, estimatedOpeningDateFrom: null, estimatedOpeningDateTo: null);
        }
        #endregion
    }
}
