// Stand-in for the product's own code: the piece of the generated opportunity dossier management controller that holds what the first
// commit's pieces name but do not hold: its release name, its perspective folders' tool bar buttons (none selected by default), the
// fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them), the texts of
// the result rows (the dossier's own; the hand-written controller overrides them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.References.Models;

    public abstract partial class OpportunityDossierManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The only button of the tool bar. Because it is the enum's zero value,
            /// default(PerpectiveFoldersEnum) is Back, so code that needs "no button" has to use
            /// the nullable form, as GetPerpectiveFoldersSelectedItem does.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Returns null, so no enum value is reported as the selected button. A derived controller
        /// can override it to return Back; the nullable return type is what lets "nothing selected"
        /// differ from Back, which is also the enum's zero value.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Null, not default(PerpectiveFoldersEnum): the default would be Back, which would
            // name a real button.
            return null;
        }

        /// <summary>
        /// The first segment of BusinessLineFullName, joined with AreaName and ControllerName by
        /// dots. The grid names built in
        /// InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement are string literals
        /// that also start with "BusinessLine.". They do not read this property, so changing the
        /// value here leaves those literals as they are.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        // The elements of the page that its pieces build and read, and the fields its actions bind their arguments to.
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// Fields holding the ChangePagingStyle action's arguments, one per search criterion. They
        /// are nullable or strings so that a criterion the request leaves out stays null instead of
        /// taking a value such as 0, false or DateTime.MinValue. The Index, ResultListGoToPage and
        /// SaveSearchAjax groups below repeat the same names and types under their own prefixes, so
        /// a criterion added to one group needs a matching field in each.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private OpportunityDossierStateDataContract? _changePagingStyleBaseState;
        /// <summary>
        /// With the matching "To" field, this bounds the create-date range. Either end can be null
        /// on its own, which leaves that side of the range open.
        /// </summary>
        private DateTime? _changePagingStyleCreateDateFrom;
        private DateTime? _changePagingStyleCreateDateTo;
        /// <summary>
        /// Which paging style the request asks for, as a plain int and not as one of the grid's
        /// paginator objects.
        /// </summary>
        private int? _changePagingStyleCurrentPagingStyle;
        private string _changePagingStyleDescription;
        private bool? _changePagingStyleDisplayAdvancedParams;
        /// <summary>
        /// The start and end indexes are long? while the page number is int?, so a row index can go
        /// past int's range even though the page number cannot.
        /// </summary>
        private long? _changePagingStyleEndIdx;
        private string _changePagingStyleLocation;
        private string _changePagingStyleManagingAuthorityCompanyName;
        private string _changePagingStyleName;
        /// <summary>
        /// The order the results are asked for in. Null means the request did not say.
        /// </summary>
        private OpportunityDossierSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private int? _changePagingStylePageNumber;
        private string _changePagingStyleProcedureProfileLabel;
        private string _changePagingStyleReference;
        private DateTime? _changePagingStyleReplySubmissionDeadlineFrom;
        private DateTime? _changePagingStyleReplySubmissionDeadlineTo;
        /// <summary>
        /// Whether a search has already run. Being nullable keeps "not sent" apart from an explicit
        /// false.
        /// </summary>
        private bool? _changePagingStyleSearchExecuted;
        private long? _changePagingStyleStartIdx;
        private string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// Date boxes for the two ends of the create-date range. The "From" and "To" argument
        /// fields of each action have the same DateTime? type.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        /// <summary>
        /// The page's form element. Its name does not say which action it posts to.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The perspective the request names, from OpportunityDossierManagementPerspectiveEnum. It
        /// is nullable, so a request that names no perspective leaves it null.
        /// </summary>
        private OpportunityDossierManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// A change-paging-style link tied by its name to a custom query result grid. The result
        /// list grid has its own such link further down.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// Grid of the users chosen as the viewed-by filter. CreateSelectedViewedByUserCodeRow
        /// builds its rows against this field, so it has to be assigned before any row is made.
        /// </summary>
        protected MVCViewGrid _grdSelectedViewedByUserCode;
        /// <summary>
        /// The Index action's arguments. They have the same names and types as the
        /// ChangePagingStyle group, so the same search can be carried from one action to the other
        /// field for field.
        /// </summary>
        private string _indexAllWords2Search;
        private OpportunityDossierStateDataContract? _indexBaseState;
        private DateTime? _indexCreateDateFrom;
        private DateTime? _indexCreateDateTo;
        private int? _indexCurrentPagingStyle;
        private string _indexDescription;
        private bool? _indexDisplayAdvancedParams;
        private long? _indexEndIdx;
        private string _indexLocation;
        private string _indexManagingAuthorityCompanyName;
        private string _indexName;
        private OpportunityDossierSearchOrderParamDataContract? _indexOrderParam;
        private int? _indexPageNumber;
        private string _indexProcedureProfileLabel;
        private string _indexReference;
        private DateTime? _indexReplySubmissionDeadlineFrom;
        private DateTime? _indexReplySubmissionDeadlineTo;
        private bool? _indexSearchExecuted;
        private long? _indexStartIdx;
        private string _indexUniqueIdentifier;
        /// <summary>
        /// One link per perspective box. The "PerspectiveBoxLink" suffix ties each link to a
        /// perspective named in the field.
        /// </summary>
        protected MVCViewLink _lnkActiveOpportunityDossiersPerspectiveBoxLink;
        /// <summary>
        /// This link and the collapse link next to it are the page's two links for showing and
        /// hiding the advanced search criteria.
        /// </summary>
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkAwardedOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkDeclineBoxLink;
        protected MVCViewLink _lnkDeclinedOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkFavoritePerspectiveBoxLink;
        protected MVCViewLink _lnkLastModifiedOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkLeadsOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkManualOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkMarketOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkNewOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkRepliedOpportunityDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkViewedOpportunityDossiersPerspectiveBoxLink;
        /// <summary>
        /// QuickSearchAjax binds only two arguments: the free-text words and whether advanced
        /// parameters are shown. It carries none of the other criteria.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The ResultListGoToPage action's arguments. This is the action both result-list
        /// paginators post back to, so its fields cover every criterion the search keeps between
        /// pages.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private OpportunityDossierStateDataContract? _resultListGoToPageBaseState;
        private DateTime? _resultListGoToPageCreateDateFrom;
        private DateTime? _resultListGoToPageCreateDateTo;
        private int? _resultListGoToPageCurrentPagingStyle;
        private string _resultListGoToPageDescription;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private long? _resultListGoToPageEndIdx;
        private string _resultListGoToPageLocation;
        private string _resultListGoToPageManagingAuthorityCompanyName;
        private string _resultListGoToPageName;
        private OpportunityDossierSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        /// <summary>
        /// The page asked for when a paginator posts back. It is int? while the start and end
        /// indexes are long?.
        /// </summary>
        private int? _resultListGoToPagePageNumber;
        private string _resultListGoToPageProcedureProfileLabel;
        private string _resultListGoToPageReference;
        private DateTime? _resultListGoToPageReplySubmissionDeadlineFrom;
        private DateTime? _resultListGoToPageReplySubmissionDeadlineTo;
        private bool? _resultListGoToPageSearchExecuted;
        private long? _resultListGoToPageStartIdx;
        private string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// The SaveSearchAjax action's arguments: the full criterion set plus a popup model key.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private OpportunityDossierStateDataContract? _saveSearchAjaxBaseState;
        private DateTime? _saveSearchAjaxCreateDateFrom;
        private DateTime? _saveSearchAjaxCreateDateTo;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private string _saveSearchAjaxDescription;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private long? _saveSearchAjaxEndIdx;
        private string _saveSearchAjaxLocation;
        private string _saveSearchAjaxManagingAuthorityCompanyName;
        private string _saveSearchAjaxName;
        private OpportunityDossierSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// The only argument found in the SaveSearchAjax group but in no other group here. Its type
        /// is string.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxProcedureProfileLabel;
        private string _saveSearchAjaxReference;
        private DateTime? _saveSearchAjaxReplySubmissionDeadlineFrom;
        private DateTime? _saveSearchAjaxReplySubmissionDeadlineTo;
        private bool? _saveSearchAjaxSearchExecuted;
        private long? _saveSearchAjaxStartIdx;
        private string _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// Selection box for the dossier state. Its values match the
        /// OpportunityDossierStateDataContract? type of each BaseState argument field.
        /// </summary>
        protected MVCViewSelect _selBaseState;
        /// <summary>
        /// Root of the page layout. The table, row and cell fields below take their names from
        /// their path down from this table: "Tr" marks a row, "Td" a cell and "Tbl" a nested table.
        /// For example, the grid row's cell is named for the main table, then row middle, cell 1,
        /// the form table, the grid row and its cell 1.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// The perspective folders box. It sits in the boxes row next to the options and tools
        /// boxes, with the two separator cells between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /// <summary>
        /// The cell of this row is used as ParentElement for the result-list grid, so it must be
        /// built before InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement runs.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The change-paging-style link that belongs to the result list grid.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        /// <summary>
        /// Reset-search and save-search links, found in the buttons cell of the friendly search
        /// text table.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// The span that shows the friendly text of the current search, rendered as an ellipsis
        /// span.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Tool bar typed by PerpectiveFoldersEnum, so each of its buttons is named by a value of
        /// that enum. Back is the only value defined.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Returns the RequestName wrapper of the row's value. An override can supply a different
        /// text for a row. item.Value is dereferenced directly, so a node without a value throws
        /// NullReferenceException.
        /// </summary>
        protected virtual IValueWrapper<string> GetRequestName(OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            return item.Value.RequestName;
        }

        /// <summary>
        /// Same pattern as GetRequestName, for the dossier's request reference.
        /// </summary>
        protected virtual IValueWrapper<string> GetRequestReference(OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            return item.Value.RequestReference;
        }

        /// <summary>
        /// Same pattern, for the procedure profile label. It returns a wrapper, not a plain string.
        /// </summary>
        protected virtual IValueWrapper<string> GetProcedureProfileLabel(OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            return item.Value.ProcedureProfileLabel;
        }

        // The grid of the dossiers found: a column per cell initializer the pieces hold, its two paginators (the page numbers and
        // previous/next) posting back to ResultListGoToPage.
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The grid is built only once. A second call returns at once, so changes to the model
            // after the first call, such as MatchingResult gaining a value, do not add paginators
            // or change the columns.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            // The name is the release, area and controller prefix followed by the element's layout
            // path. The Id set next is that path alone.
            MVCViewGrid grid = new MVCViewGrid("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            grid.Controller = this;
            grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // A lambda and not a value, so the node is read from the current Model each time the
            // grid asks for it.
            grid.ValueNode = () => this.Model.MatchingResult;
            // The grid shows unless custom search mode is on. Null counts as off: Value null gives
            // false, the negation gives true, so the grid is visible. Value true hides it. Rows
            // reuse this same wrapper.
            grid.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode.Value ?? false));
            grid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.TableCssClass = "FenlalioGrid";
            grid.IsSelectable = false;
            // Assigned before the paginators and columns are added, so the guard above treats the
            // grid as built from here on.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
            // Paginators are added only when the result set already holds a value. Otherwise the
            // grid has none, and later calls cannot add them because of the guard.
            if (this.Model.MatchingResult.Value != null)
            {
                // Page-number paginator. It is sized from the result's child node count and its
                // has-more flag, and posts back to ResultListGoToPage.
                MVCViewNumberedPaginatorGrid numbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                // GetAllMvcViewArguments is called once for each trigger, at build time, so each
                // paginator carries the arguments as they were when the grid was built.
                numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AreaName, ActionName = "ResultListGoToPage", ControllerName = "OpportunityDossierManagement", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(numbered);
                // Gradual-bind paginator, built from the same count and flag. Both paginators
                // share one grid.
                MVCViewGradualBindPaginatorGrid gradual = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                gradual.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AreaName, ActionName = "ResultListGoToPage", ControllerName = "OpportunityDossierManagement", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(gradual);
                // The gradual paginator is the one made active, even though the numbered one was
                // added first and sits at index 0 of Paginators.
                grid.ActivePaginator = gradual;
            }
            // Eleven header columns. Their widths add up to 1+1+12+22+12+15+10+10+6+8+1 = 98
            // percent. Each header's name ends in "_td..." while its Id ends in "_th...". Row
            // cells link to the Id form through HeaderId.
            MVCViewGridHeaderColumn thStarredCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol");
            thStarredCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStarredCol";
            thStarredCol.Text = new StringValueWrapper("Starred");
            thStarredCol.Width = new System.Web.UI.WebControls.Unit("1%");
            grid.HeaderColumns.Add(thStarredCol);
            MVCViewGridHeaderColumn thRequestCanceled = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestCanceled");
            thRequestCanceled.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestCanceled";
            // The canceled-request column has an empty header text. The edit column at the end
            // does the same.
            thRequestCanceled.Text = new StringValueWrapper("");
            thRequestCanceled.Width = new System.Web.UI.WebControls.Unit("1%");
            grid.HeaderColumns.Add(thRequestCanceled);
            MVCViewGridHeaderColumn thRequestReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestReferenceCol");
            thRequestReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestReferenceCol";
            thRequestReferenceCol.Text = new StringValueWrapper("Reference");
            thRequestReferenceCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thRequestReferenceCol);
            MVCViewGridHeaderColumn thRequestNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol");
            thRequestNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
            thRequestNameCol.Text = new StringValueWrapper("Name");
            thRequestNameCol.Width = new System.Web.UI.WebControls.Unit("22%");
            grid.HeaderColumns.Add(thRequestNameCol);
            MVCViewGridHeaderColumn thProcedureProfileNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileNameCol");
            thProcedureProfileNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureProfileNameCol";
            thProcedureProfileNameCol.Text = new StringValueWrapper("Procedure profile");
            thProcedureProfileNameCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thProcedureProfileNameCol);
            MVCViewGridHeaderColumn thManagingAuthorityCompanyName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManagingAuthorityCompanyName");
            thManagingAuthorityCompanyName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManagingAuthorityCompanyName";
            thManagingAuthorityCompanyName.Text = new StringValueWrapper("Buyer");
            thManagingAuthorityCompanyName.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thManagingAuthorityCompanyName);
            MVCViewGridHeaderColumn thLocationCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLocationCol");
            thLocationCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLocationCol";
            thLocationCol.Text = new StringValueWrapper("Location");
            thLocationCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thLocationCol);
            MVCViewGridHeaderColumn thDueDateForReceivingRepliesCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol");
            thDueDateForReceivingRepliesCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
            thDueDateForReceivingRepliesCol.Text = new StringValueWrapper("Deadline");
            thDueDateForReceivingRepliesCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thDueDateForReceivingRepliesCol);
            MVCViewGridHeaderColumn threpliescount = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdrepliescount");
            threpliescount.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_threpliescount";
            threpliescount.Text = new StringValueWrapper("Replies");
            threpliescount.Width = new System.Web.UI.WebControls.Unit("6%");
            grid.HeaderColumns.Add(threpliescount);
            MVCViewGridHeaderColumn thStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
            thStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
            thStateCol.Text = new StringValueWrapper("State");
            thStateCol.Width = new System.Web.UI.WebControls.Unit("8%");
            grid.HeaderColumns.Add(thStateCol);
            MVCViewGridHeaderColumn thEditCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol");
            thEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
            thEditCol.Text = new StringValueWrapper("");
            thEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
            grid.HeaderColumns.Add(thEditCol);
            // Builds one row for each result item. rowIdxResultList is the item's row index and is
            // passed to every cell initializer. The columns are added in the same order as the
            // headers, and each one's HeaderId points at its header's Id, so a new column needs a
            // header, a cell and an initializer in matching positions.
            MVCViewGridRowCreator<OpportunityDossierSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<OpportunityDossierSearchQueryResultSetModelValueNode>(
                (rowIdxResultList, item) =>
                {
                    // The row is created with the grid as its owner, so it can only come from a
                    // grid that has already been assigned.
                    MVCViewGridRow tr = new MVCViewGridRow(grid, rowIdxResultList, null);
                    tr.Controller = this;
                    // Shares the grid's visibility wrapper, so the rows hide and show with the
                    // grid when custom search mode changes.
                    tr.IsVisible = grid.IsVisible;
                    MVCViewGridColumn colStarredCol = new MVCViewGridColumn(tr, null);
                    // Cell Ids have the form "grdResultListtd_th" plus the column name. They are
                    // the same on every row, because the row index is not part of the Id.
                    colStarredCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStarredCol";
                    colStarredCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStarredCol";
                    colStarredCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    tr.Columns.Add(colStarredCol);
                    // Each cell gets one element from its own initializer. The initializer
                    // receives the column, the row's item and its index, so it can bind the
                    // element to that row's values.
                    colStarredCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElement(colStarredCol, item, rowIdxResultList));
                    MVCViewGridColumn colRequestCanceled = new MVCViewGridColumn(tr, null);
                    colRequestCanceled.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestCanceled";
                    colRequestCanceled.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestCanceled";
                    colRequestCanceled.Width = new System.Web.UI.WebControls.Unit("1%");
                    tr.Columns.Add(colRequestCanceled);
                    colRequestCanceled.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanElement(colRequestCanceled, item, rowIdxResultList));
                    MVCViewGridColumn colRequestReferenceCol = new MVCViewGridColumn(tr, null);
                    colRequestReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestReferenceCol";
                    colRequestReferenceCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestReferenceCol";
                    colRequestReferenceCol.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(colRequestReferenceCol);
                    colRequestReferenceCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestReferenceColReferenceSpanElement(colRequestReferenceCol, item, rowIdxResultList));
                    MVCViewGridColumn colRequestNameCol = new MVCViewGridColumn(tr, null);
                    colRequestNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestNameCol";
                    colRequestNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
                    colRequestNameCol.Width = new System.Web.UI.WebControls.Unit("22%");
                    tr.Columns.Add(colRequestNameCol);
                    colRequestNameCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(colRequestNameCol, item, rowIdxResultList));
                    MVCViewGridColumn colProcedureProfileNameCol = new MVCViewGridColumn(tr, null);
                    colProcedureProfileNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcedureProfileNameCol";
                    colProcedureProfileNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureProfileNameCol";
                    colProcedureProfileNameCol.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(colProcedureProfileNameCol);
                    colProcedureProfileNameCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureProfileNameColProcedureProfileLabelElement(colProcedureProfileNameCol, item, rowIdxResultList));
                    MVCViewGridColumn colManagingAuthorityCompanyName = new MVCViewGridColumn(tr, null);
                    colManagingAuthorityCompanyName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thManagingAuthorityCompanyName";
                    colManagingAuthorityCompanyName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManagingAuthorityCompanyName";
                    colManagingAuthorityCompanyName.Width = new System.Web.UI.WebControls.Unit("15%");
                    tr.Columns.Add(colManagingAuthorityCompanyName);
                    // The buyer column's cell is built by an initializer named for the buyer name,
                    // while the header Id uses ManagingAuthorityCompanyName.
                    colManagingAuthorityCompanyName.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManagingAuthorityCompanyNameMatchingResultBuyerNameElement(colManagingAuthorityCompanyName, item, rowIdxResultList));
                    MVCViewGridColumn colLocationCol = new MVCViewGridColumn(tr, null);
                    colLocationCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLocationCol";
                    colLocationCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLocationCol";
                    colLocationCol.Width = new System.Web.UI.WebControls.Unit("10%");
                    tr.Columns.Add(colLocationCol);
                    colLocationCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLocationColLocationElement(colLocationCol, item, rowIdxResultList));
                    MVCViewGridColumn colDueDateForReceivingRepliesCol = new MVCViewGridColumn(tr, null);
                    colDueDateForReceivingRepliesCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDueDateForReceivingRepliesCol";
                    colDueDateForReceivingRepliesCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                    colDueDateForReceivingRepliesCol.Width = new System.Web.UI.WebControls.Unit("10%");
                    tr.Columns.Add(colDueDateForReceivingRepliesCol);
                    // The deadline column is built from the due date for receiving replies. The
                    // header text shown is "Deadline".
                    colDueDateForReceivingRepliesCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(colDueDateForReceivingRepliesCol, item, rowIdxResultList));
                    MVCViewGridColumn colrepliescount = new MVCViewGridColumn(tr, null);
                    colrepliescount.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_threpliescount";
                    colrepliescount.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_threpliescount";
                    colrepliescount.Width = new System.Web.UI.WebControls.Unit("6%");
                    tr.Columns.Add(colrepliescount);
                    // The replies column uses the replies-count initializer, and its header text
                    // is "Replies".
                    colrepliescount.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListrepliescountNumRepliesElement(colrepliescount, item, rowIdxResultList));
                    MVCViewGridColumn colStateCol = new MVCViewGridColumn(tr, null);
                    colStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    colStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    colStateCol.Width = new System.Web.UI.WebControls.Unit("8%");
                    tr.Columns.Add(colStateCol);
                    colStateCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColBaseStateElement(colStateCol, item, rowIdxResultList));
                    MVCViewGridColumn colEditCol = new MVCViewGridColumn(tr, null);
                    colEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    colEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    colEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    tr.Columns.Add(colEditCol);
                    // The edit column's cell holds a link element, and its header text is empty.
                    colEditCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(colEditCol, item, rowIdxResultList));
                    return tr;
                });
            // Binds rowCreator to the MatchingResult node. The type arguments give the item node
            // type and the result set model type, so the grid's rows come from that node's items.
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OpportunityDossierSearchQueryResultSetModelValueNode, OpportunityDossierSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
        }

        // A row of the grid of the users chosen to filter by who viewed the dossiers: its selection box and the user's name.
        protected virtual MVCViewGridRow CreateSelectedViewedByUserCodeRow(int rowIdxSelectedViewedByUserCode, UserRefModelValueNode item)
        {
            // Built against _grdSelectedViewedByUserCode, which must already be assigned. Unlike
            // the result rows, this row sets no IsVisible.
            MVCViewGridRow tr = new MVCViewGridRow(_grdSelectedViewedByUserCode, rowIdxSelectedViewedByUserCode, null);
            tr.Controller = this;
            // The row's only column, for the user's name. It sets no width.
            MVCViewGridColumn nameColumn = new MVCViewGridColumn(tr, null);
            nameColumn.Id = "grdSelectedViewedByUserCode_tdViewedByUserCodeName";
            nameColumn.HeaderId = "grdSelectedViewedByUserCode_thViewedByUserCodeName";
            tr.Columns.Add(nameColumn);
            // The initializer gets the column, the user's node and the row index, so the element
            // can bind to that user.
            nameColumn.Elements.Add(this.InitializeViewedByUserCodeNameViewedByUserCodeNameElement(nameColumn, item, rowIdxSelectedViewedByUserCode));
            return tr;
        }

        // The prefix of the ids of the screen's elements (its release, area and controller).
        protected string BusinessLineFullName { get { return ReleaseName + "." + AreaName + "." + ControllerName; } }
    }
}
