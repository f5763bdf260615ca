// Stand-in for the product's own generated code: the piece of the generated contract notice management controller that holds its view
// and release names, its perspective folders' tool bar buttons and the procedure profile label of a result row, which the first
// commit's pieces name (the hand-written controller overrides the label) but do not hold; and the fields its actions bind their
// arguments to, its result grids and their paging style links, and its current perspective, which the pieces read and none declares.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class ContractNoticeManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The enum's only member, and it has the value 0. That is also the default of the enum
            /// type, so an unset non-nullable variable of this type reads as Back. The nullable
            /// return of GetPerpectiveFoldersSelectedItem keeps "nothing selected" apart from Back.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// The AdvancedSearchAjax2 group keeps its dates as strings and its paging bounds and order
        /// as int?, where the AdvancedSearchAjax group below uses DateTime?, long? and the service
        /// order contract. A value moved between the two groups needs parsing or conversion. The
        /// group has CompanyData and ProcedureData but no AllWords2Search field.
        /// </summary>
        protected string _advancedSearchAjax2CompanyData;
        protected int? _advancedSearchAjax2CurrentPagingStyle;
        protected bool? _advancedSearchAjax2DisplayAdvancedParams;
        /// <summary>
        /// EndIdx and StartIdx here are int?, so copying them from the long? bounds of the other
        /// groups needs an explicit narrowing cast.
        /// </summary>
        protected int? _advancedSearchAjax2EndIdx;
        protected string _advancedSearchAjax2EstimatedOpeningDateFrom;
        protected string _advancedSearchAjax2EstimatedOpeningDateTo;
        protected string _advancedSearchAjax2MainCategory;
        protected string _advancedSearchAjax2MainCategoryText;
        protected string _advancedSearchAjax2Market;
        /// <summary>
        /// The order is a plain int? here. The other groups hold it as
        /// ContractIndexedSearchQueryOrderParamDataContract?, so going between them takes a cast to
        /// or from that enum type.
        /// </summary>
        protected int? _advancedSearchAjax2OrderParam;
        protected int? _advancedSearchAjax2PageNumber;
        protected string _advancedSearchAjax2ProcedureData;
        protected string _advancedSearchAjax2PublishDateDrFrom;
        protected string _advancedSearchAjax2PublishDateDrTo;
        protected string _advancedSearchAjax2PublishDateFrom;
        protected string _advancedSearchAjax2PublishDateJoueFrom;
        protected string _advancedSearchAjax2PublishDateJoueTo;
        protected string _advancedSearchAjax2PublishDateTo;
        protected string _advancedSearchAjax2Region;
        protected string _advancedSearchAjax2RepliesDeadlineFrom;
        protected string _advancedSearchAjax2RepliesDeadlineTo;
        protected string _advancedSearchAjax2RequestDescription;
        protected string _advancedSearchAjax2RequestName;
        protected string _advancedSearchAjax2RequestReference;
        protected int? _advancedSearchAjax2RequestStatus;
        protected bool? _advancedSearchAjax2SearchExecuted;
        protected int? _advancedSearchAjax2StartIdx;
        /// <summary>
        /// The AdvancedSearchAjax group holds the same search criteria as the Index,
        /// ChangePagingStyle, ResultListGoToPage and SaveSearchAjax groups. Each field is nullable,
        /// so a criterion left out stays null and is not confused with zero, false or the minimum
        /// date.
        /// </summary>
        protected string _advancedSearchAjaxAllWords2Search;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The paging bounds are long? in this group and in the Index, ChangePagingStyle,
        /// ResultListGoToPage and SaveSearchAjax groups, while PageNumber stays int?.
        /// </summary>
        protected long? _advancedSearchAjaxEndIdx;
        protected DateTime? _advancedSearchAjaxEstimatedOpeningDateFrom;
        protected DateTime? _advancedSearchAjaxEstimatedOpeningDateTo;
        protected string _advancedSearchAjaxMainCategory;
        protected string _advancedSearchAjaxMainCategoryText;
        protected string _advancedSearchAjaxMarket;
        /// <summary>
        /// The order is a nullable value of the service's enum contract. Null means no order was
        /// given, which differs from the contract's zero member.
        /// </summary>
        protected AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected DateTime? _advancedSearchAjaxPublishDateDrFrom;
        protected DateTime? _advancedSearchAjaxPublishDateDrTo;
        protected DateTime? _advancedSearchAjaxPublishDateFrom;
        protected DateTime? _advancedSearchAjaxPublishDateJoueFrom;
        protected DateTime? _advancedSearchAjaxPublishDateJoueTo;
        protected DateTime? _advancedSearchAjaxPublishDateTo;
        protected string _advancedSearchAjaxRegion;
        protected DateTime? _advancedSearchAjaxRepliesDeadlineFrom;
        protected DateTime? _advancedSearchAjaxRepliesDeadlineTo;
        protected string _advancedSearchAjaxRequestDescription;
        protected string _advancedSearchAjaxRequestName;
        protected string _advancedSearchAjaxRequestReference;
        protected int? _advancedSearchAjaxRequestStatus;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        /// <summary>
        /// The ChangePagingStyle group has the same fields and types as the Index group, one for
        /// one. A change to one criterion's type has to be made in every group that carries it.
        /// </summary>
        protected string _changePagingStyleAllWords2Search;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected long? _changePagingStyleEndIdx;
        protected DateTime? _changePagingStyleEstimatedOpeningDateFrom;
        protected DateTime? _changePagingStyleEstimatedOpeningDateTo;
        protected string _changePagingStyleMainCategory;
        protected string _changePagingStyleMainCategoryText;
        protected string _changePagingStyleMarket;
        protected AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected DateTime? _changePagingStylePublishDateDrFrom;
        protected DateTime? _changePagingStylePublishDateDrTo;
        protected DateTime? _changePagingStylePublishDateFrom;
        protected DateTime? _changePagingStylePublishDateJoueFrom;
        protected DateTime? _changePagingStylePublishDateJoueTo;
        protected DateTime? _changePagingStylePublishDateTo;
        protected string _changePagingStyleRegion;
        protected DateTime? _changePagingStyleRepliesDeadlineFrom;
        protected DateTime? _changePagingStyleRepliesDeadlineTo;
        protected string _changePagingStyleRequestDescription;
        protected string _changePagingStyleRequestName;
        protected string _changePagingStyleRequestReference;
        protected int? _changePagingStyleRequestStatus;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        /// <summary>
        /// Private, unlike the protected _givenPerspective of the same nullable type. Derived
        /// controllers can read the given perspective but cannot reach this one directly.
        /// </summary>
        private AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The company deletion is keyed only by a VAT number string.
        /// </summary>
        protected string _deleteCompanyDataVATNumberSelected;
        /// <summary>
        /// Folder deletion and folder opening each carry a code and a name as separate strings.
        /// Either one can be null on its own.
        /// </summary>
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The custom query grid is an MVCViewDynamicGrid from the MvcBase library, not the
        /// MVCViewGrid used for the result list. The result list grid is hidden in custom search
        /// mode, and this grid has its own paging style link on the next line.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// The Index group: the full criteria set, with typed dates and long? bounds, the same as
        /// ChangePagingStyle and ResultListGoToPage.
        /// </summary>
        protected string _indexAllWords2Search;
        protected int? _indexCurrentPagingStyle;
        protected bool? _indexDisplayAdvancedParams;
        protected long? _indexEndIdx;
        protected DateTime? _indexEstimatedOpeningDateFrom;
        protected DateTime? _indexEstimatedOpeningDateTo;
        protected string _indexMainCategory;
        protected string _indexMainCategoryText;
        protected string _indexMarket;
        protected AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract? _indexOrderParam;
        protected int? _indexPageNumber;
        protected DateTime? _indexPublishDateDrFrom;
        protected DateTime? _indexPublishDateDrTo;
        protected DateTime? _indexPublishDateFrom;
        protected DateTime? _indexPublishDateJoueFrom;
        protected DateTime? _indexPublishDateJoueTo;
        protected DateTime? _indexPublishDateTo;
        protected string _indexRegion;
        protected DateTime? _indexRepliesDeadlineFrom;
        protected DateTime? _indexRepliesDeadlineTo;
        protected string _indexRequestDescription;
        protected string _indexRequestName;
        protected string _indexRequestReference;
        protected int? _indexRequestStatus;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        /// <summary>
        /// A single name string; nothing else is held for the procedure type change.
        /// </summary>
        protected string _procedureTypeChangeName;
        /// <summary>
        /// The quick search holds only the free words and the advanced-parameters flag. It has no
        /// dates, paging bounds or order, unlike every other search group.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// This group's prefix matches "ResultListGoToPage", the action that both result list
        /// paginators post to. A page change therefore carries the whole criteria set, so the same
        /// search can be run again for the requested page.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected long? _resultListGoToPageEndIdx;
        protected DateTime? _resultListGoToPageEstimatedOpeningDateFrom;
        protected DateTime? _resultListGoToPageEstimatedOpeningDateTo;
        protected string _resultListGoToPageMainCategory;
        protected string _resultListGoToPageMainCategoryText;
        protected string _resultListGoToPageMarket;
        /// <summary>
        /// The order travels with every page request, so moving to page 3 keeps the sort chosen for
        /// page 1.
        /// </summary>
        protected AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected DateTime? _resultListGoToPagePublishDateDrFrom;
        protected DateTime? _resultListGoToPagePublishDateDrTo;
        protected DateTime? _resultListGoToPagePublishDateFrom;
        protected DateTime? _resultListGoToPagePublishDateJoueFrom;
        protected DateTime? _resultListGoToPagePublishDateJoueTo;
        protected DateTime? _resultListGoToPagePublishDateTo;
        protected string _resultListGoToPageRegion;
        protected DateTime? _resultListGoToPageRepliesDeadlineFrom;
        protected DateTime? _resultListGoToPageRepliesDeadlineTo;
        protected string _resultListGoToPageRequestDescription;
        protected string _resultListGoToPageRequestName;
        protected string _resultListGoToPageRequestReference;
        protected int? _resultListGoToPageRequestStatus;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        /// <summary>
        /// The SaveSearchAjax group holds the full criteria set plus PopupModelKey, the one field
        /// no other group has.
        /// </summary>
        protected string _saveSearchAjaxAllWords2Search;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected long? _saveSearchAjaxEndIdx;
        protected DateTime? _saveSearchAjaxEstimatedOpeningDateFrom;
        protected DateTime? _saveSearchAjaxEstimatedOpeningDateTo;
        protected string _saveSearchAjaxMainCategory;
        protected string _saveSearchAjaxMainCategoryText;
        protected string _saveSearchAjaxMarket;
        protected AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// Only the save search carries a popup model key; the other groups have no matching field.
        /// </summary>
        protected string _saveSearchAjaxPopupModelKey;
        protected DateTime? _saveSearchAjaxPublishDateDrFrom;
        protected DateTime? _saveSearchAjaxPublishDateDrTo;
        protected DateTime? _saveSearchAjaxPublishDateFrom;
        protected DateTime? _saveSearchAjaxPublishDateJoueFrom;
        protected DateTime? _saveSearchAjaxPublishDateJoueTo;
        protected DateTime? _saveSearchAjaxPublishDateTo;
        protected string _saveSearchAjaxRegion;
        protected DateTime? _saveSearchAjaxRepliesDeadlineFrom;
        protected DateTime? _saveSearchAjaxRepliesDeadlineTo;
        protected string _saveSearchAjaxRequestDescription;
        protected string _saveSearchAjaxRequestName;
        protected string _saveSearchAjaxRequestReference;
        protected int? _saveSearchAjaxRequestStatus;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        /// <summary>
        /// Holds the result list grid once it is built.
        /// InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement tests this field for
        /// null before building, so it doubles as the "already built" flag.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// The paging style link of the result list grid. It is declared beside the grid but is not
        /// set by the grid's initializer.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// Private, and not initialized here, so it stays null until something assigns it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// "BusinessLine" is also the first segment of every element key below, such as
        /// "BusinessLine.Tendering.ContractNoticeManagement.…", so the two have to stay in step.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// The same name is the controller name in the paginators' post-back triggers and the third
        /// segment of the element keys.
        /// </summary>
        public override string ViewName { get { return "ContractNoticeManagement"; } }

        // The perspective folders' tool bar has one button (back), which stands for no perspective.
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Always null, so no tool bar button is ever reported as selected, not even Back.
            return null;
        }

        // The result grid: one row per contract notice found (Model.MatchingResult), a column per cell that the pieces build (the star,
        // reference, name, buyer, country, publication date, deadline, phase and the link to the notice), hidden in the custom search
        // mode; its paginators ask ResultListGoToPage for another page.
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Builds the grid at most once per controller instance. A second call returns here and
            // keeps the first grid, with the paginators decided by whatever Model.MatchingResult
            // held at that first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            // The constructor takes the full key: release, area, view, then the element id. The Id
            // set next is the same id without that prefix.
            MVCViewGrid grid = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            grid.Controller = this;
            grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // A lambda, so the grid reads Model.MatchingResult when it evaluates it, not now.
            // Replacing the node later changes what the grid sees.
            grid.ValueNode = () => this.Model.MatchingResult;
            // Evaluated on each read. CustomSearchMode true hides the grid. False or null (null is
            // treated as false by ?? false) shows it. For example, null becomes !false, which is
            // visible.
            grid.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode.Value ?? false));
            // Reads the parent cell field as it is right now. The parent cell has to be
            // initialized before this call, or the grid's parent is set to null.
            grid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.TableCssClass = "FenlalioGrid";
            grid.IsSelectable = false;
            // The field is stored before the paginators, headers and row creator are attached.
            // From this point on, a repeat call returns at the guard above.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
            // Paginators are added only when the result node holds a value. With no result set,
            // the grid has no paginator and ActivePaginator is left unset.
            if (this.Model.MatchingResult.Value != null)
            {
                // Both paginators get the same row count and the same "has more" flag from the
                // result set, so they agree on how many rows exist.
                MVCViewNumberedPaginatorGrid numbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                // GetAllMvcViewArguments is called now, once per paginator. Each trigger keeps the
                // arguments current at build time and posts them to ResultListGoToPage.
                numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "ContractNoticeManagement", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(numbered);
                MVCViewGradualBindPaginatorGrid gradual = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                gradual.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "ContractNoticeManagement", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(gradual);
                // The numbered paginator is added first, but the gradual one is made active. The
                // numbered one stays in Paginators as the alternative.
                grid.ActivePaginator = gradual;
            }
                // Nine header columns with widths 1, 15, 25, 15, 10, 10, 10, 13 and 1 percent,
                // which sum to exactly 100%. A new column or a wider one needs the others
                // narrowed. Each header's key ends in "_td…" while its Id ends in "_th…".
                MVCViewGridHeaderColumn thStarredCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol");
                thStarredCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStarredCol";
                // The header text is the fixed string "Starred", wrapped in a StringValueWrapper.
                thStarredCol.Text = new StringValueWrapper("Starred");
                thStarredCol.Width = new System.Web.UI.WebControls.Unit("1%");
                grid.HeaderColumns.Add(thStarredCol);
                MVCViewGridHeaderColumn thRequestReference = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestReference");
                thRequestReference.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestReference";
                thRequestReference.Text = new StringValueWrapper("RequestReference");
                thRequestReference.Width = new System.Web.UI.WebControls.Unit("15%");
                grid.HeaderColumns.Add(thRequestReference);
                MVCViewGridHeaderColumn thRequestName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestName");
                thRequestName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestName";
                thRequestName.Text = new StringValueWrapper("RequestName");
                thRequestName.Width = new System.Web.UI.WebControls.Unit("25%");
                grid.HeaderColumns.Add(thRequestName);
                MVCViewGridHeaderColumn thManagingAuthorityCompanyCode = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManagingAuthorityCompanyCode");
                thManagingAuthorityCompanyCode.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManagingAuthorityCompanyCode";
                thManagingAuthorityCompanyCode.Text = new StringValueWrapper("ManagingAuthorityCompanyCode");
                thManagingAuthorityCompanyCode.Width = new System.Web.UI.WebControls.Unit("15%");
                grid.HeaderColumns.Add(thManagingAuthorityCompanyCode);
                // The header keeps the "Col" suffix in its key and Id, but its text is
                // "ProcedureCountryCode" without it.
                MVCViewGridHeaderColumn thProcedureCountryCodeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol");
                thProcedureCountryCodeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureCountryCodeCol";
                thProcedureCountryCodeCol.Text = new StringValueWrapper("ProcedureCountryCode");
                thProcedureCountryCodeCol.Width = new System.Web.UI.WebControls.Unit("10%");
                grid.HeaderColumns.Add(thProcedureCountryCodeCol);
                MVCViewGridHeaderColumn thPublishDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol");
                thPublishDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
                thPublishDateCol.Text = new StringValueWrapper("PublishDate");
                thPublishDateCol.Width = new System.Web.UI.WebControls.Unit("10%");
                grid.HeaderColumns.Add(thPublishDateCol);
                MVCViewGridHeaderColumn thDeadlineCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDeadlineCol");
                thDeadlineCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDeadlineCol";
                thDeadlineCol.Text = new StringValueWrapper("Deadline");
                thDeadlineCol.Width = new System.Web.UI.WebControls.Unit("10%");
                grid.HeaderColumns.Add(thDeadlineCol);
                MVCViewGridHeaderColumn thCurrentPhaseCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCurrentPhaseCol");
                thCurrentPhaseCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCurrentPhaseCol";
                thCurrentPhaseCol.Text = new StringValueWrapper("CurrentPhase");
                thCurrentPhaseCol.Width = new System.Web.UI.WebControls.Unit("13%");
                grid.HeaderColumns.Add(thCurrentPhaseCol);
                // The last header. Its 1% width matches the star column's, and together they leave
                // 98% to the text columns.
                MVCViewGridHeaderColumn thDetailCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol");
                thDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                thDetailCol.Text = new StringValueWrapper("Detail");
                thDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                grid.HeaderColumns.Add(thDetailCol);
            // Called once per result item with that item and its row index. It builds one row
            // whose columns follow the headers in the same order and with the same widths. Each
            // column's HeaderId equals its header's Id, which is what ties a cell to its header.
            MVCViewGridRowCreator<ContractIndexedSearchQueryQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<ContractIndexedSearchQueryQueryResultSetModelValueNode>(
                    (rowIdxResultList, item) =>
                    {
                        // The row is tied to this grid and to its index in the result set. For
                        // example, the fifth item gets index 4 if indexing is zero-based.
                        MVCViewGridRow tr = new MVCViewGridRow(grid, rowIdxResultList, null);
                        tr.Controller = this;
                        // The row shares the grid's visibility wrapper instance, so custom search
                        // mode hides the rows together with the grid.
                        tr.IsVisible = grid.IsVisible;
                        MVCViewGridColumn starredColColumn = new MVCViewGridColumn(tr, null);
                        // A cell Id is the grid id followed directly by "td_" and the header's
                        // "th…" id, with no separator after "grdResultList".
                        starredColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStarredCol";
                        starredColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStarredCol";
                        starredColColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                        tr.Columns.Add(starredColColumn);
                        // Each cell's content comes from a virtual Initialize…Element method that
                        // gets the column, the item and the row index. A derived controller
                        // changes a cell by overriding that method, without touching this layout.
                        starredColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElement(starredColColumn, item, rowIdxResultList));
                        MVCViewGridColumn requestReferenceColumn = new MVCViewGridColumn(tr, null);
                        requestReferenceColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestReference";
                        requestReferenceColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestReference";
                        requestReferenceColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                        tr.Columns.Add(requestReferenceColumn);
                        requestReferenceColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestReferenceMatchingResultRequestReferenceElement(requestReferenceColumn, item, rowIdxResultList));
                        MVCViewGridColumn requestNameColumn = new MVCViewGridColumn(tr, null);
                        requestNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestName";
                        requestNameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestName";
                        requestNameColumn.Width = new System.Web.UI.WebControls.Unit("25%");
                        tr.Columns.Add(requestNameColumn);
                        requestNameColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameMatchingResultRequestNameElement(requestNameColumn, item, rowIdxResultList));
                        MVCViewGridColumn managingAuthorityCompanyCodeColumn = new MVCViewGridColumn(tr, null);
                        managingAuthorityCompanyCodeColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thManagingAuthorityCompanyCode";
                        managingAuthorityCompanyCodeColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManagingAuthorityCompanyCode";
                        managingAuthorityCompanyCodeColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                        tr.Columns.Add(managingAuthorityCompanyCodeColumn);
                        // The buyer column's header and ids say ManagingAuthorityCompanyCode, but
                        // its element comes from the BuyerNameSpan initializer.
                        managingAuthorityCompanyCodeColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManagingAuthorityCompanyCodeBuyerNameSpanElement(managingAuthorityCompanyCodeColumn, item, rowIdxResultList));
                        MVCViewGridColumn procedureCountryCodeColColumn = new MVCViewGridColumn(tr, null);
                        procedureCountryCodeColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcedureCountryCodeCol";
                        procedureCountryCodeColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureCountryCodeCol";
                        procedureCountryCodeColColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                        tr.Columns.Add(procedureCountryCodeColColumn);
                        procedureCountryCodeColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureCountryCodeColCountryFlagElement(procedureCountryCodeColColumn, item, rowIdxResultList));
                        // The country column holds two elements, added flag first and name second.
                        procedureCountryCodeColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureCountryCodeColCountryElement(procedureCountryCodeColColumn, item, rowIdxResultList));
                        MVCViewGridColumn publishDateColColumn = new MVCViewGridColumn(tr, null);
                        publishDateColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublishDateCol";
                        publishDateColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
                        publishDateColColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                        tr.Columns.Add(publishDateColColumn);
                        // The publish date and deadline cells use shorter initializer names than
                        // the other cells, but are called with the same column, item and row
                        // index.
                        publishDateColColumn.Elements.Add(this.InitializeRequestOnlinePublishingDateElement(publishDateColColumn, item, rowIdxResultList));
                        MVCViewGridColumn deadlineColColumn = new MVCViewGridColumn(tr, null);
                        deadlineColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDeadlineCol";
                        deadlineColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDeadlineCol";
                        deadlineColColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                        tr.Columns.Add(deadlineColColumn);
                        deadlineColColumn.Elements.Add(this.InitializeDueDateForReceivingRepliesElement(deadlineColColumn, item, rowIdxResultList));
                        MVCViewGridColumn currentPhaseColColumn = new MVCViewGridColumn(tr, null);
                        currentPhaseColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCurrentPhaseCol";
                        currentPhaseColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCurrentPhaseCol";
                        currentPhaseColColumn.Width = new System.Web.UI.WebControls.Unit("13%");
                        tr.Columns.Add(currentPhaseColColumn);
                        // The phase column's element comes from the MatchingResultPhaseCode
                        // initializer.
                        currentPhaseColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseCodeElement(currentPhaseColColumn, item, rowIdxResultList));
                        MVCViewGridColumn detailColColumn = new MVCViewGridColumn(tr, null);
                        detailColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        detailColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        detailColColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                        tr.Columns.Add(detailColColumn);
                        // The detail column holds the link to the notice, built per row so that
                        // each link can use its own item.
                        detailColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColColumn, item, rowIdxResultList));
                        // The finished row with all nine columns, one per header.
                        return tr;
                    });
            // The rows creator gets the Model.MatchingResult node itself, not its Value, together
            // with the per-item row creator. The rows therefore come from the result set the node
            // holds when rows are created, and are typed by the result set model and its row value
            // nodes.
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractIndexedSearchQueryQueryResultSetModelValueNode, ContractIndexedSearchQueryQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
        }

        // The label of a procedure profile: its name as it is.
        protected virtual StringValueWrapper GetTranslatedProcedureLabel(StringValueNode Name)
        {
            // Returns the stored name unchanged, or an empty string when the node has no value.
            // For example, "Open" stays "Open". The node itself is dereferenced, so the caller has
            // to pass a non-null one.
            return new StringValueWrapper(Name.HasValue ? Name.Value : string.Empty);
        }
    }
}
