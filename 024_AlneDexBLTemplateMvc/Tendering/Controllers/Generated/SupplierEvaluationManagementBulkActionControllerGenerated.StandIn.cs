// Stand-in for the product's own code: the piece of the generated supplier evaluation bulk action controller that holds what the
// first commit's pieces name but do not hold: its view and release names and area, the buttons of its perspective folders' tool bar
// (none selected), the call its bulk actions make on the selection, the arguments its paginators post (the search as the page holds
// it, as its ResultListGoToPage reads them), the trigger showing or hiding a row of its search (as the other managements' pieces
// build it), the row of its result grid, the fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// A compile-time constant, so every use in this partial class sees the same area text; it
        /// matches the Tendering segment of the controller's namespace.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back is the only button and is pinned to 0, which makes it the enum's default value.
            /// A plain default(PerpectiveFoldersEnum) would therefore read as Back, which is why
            /// the selected item below is nullable.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Virtual, so a derived controller can report a selected button. The base returns no
        /// selection, so neither tool bar of PerpectiveFoldersEnum marks Back as current.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Null rather than Back: since Back is 0 and therefore the default, only null can say
            // that no button is selected.
            return null;
        }

        /// <summary>
        /// Fixed per controller and overriding the base's property. Any code that resolves the
        /// release by this name gets "BusinessLine" whatever the request holds.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// The view name is fixed to the screen's own name. Renaming the view file without changing
        /// this string would leave the controller pointing at a view that does not exist.
        /// </summary>
        public override string ViewName { get { return "SupplierEvaluationManagementBulkAction"; } }

        // The call its bulk actions make, once, on the selected evaluations, through the business-line Tendering service.
        protected delegate void ServiceInvoker(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds);

        // The arguments the result grid's paginators post: the search as the page holds it.
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // The list holds 17 arguments. Two kinds of value are mixed. StringValueWrapper values
            // are read from the model now, when the collection is built: with Model.PageNumber at
            // 2, "pageNumber" carries "2" from then on. MVCViewFormElementArgumentValue values
            // hold a lambda that reads the element field only when it is called, so they see
            // whatever element the field holds by then. That lets this list be built before the
            // text boxes, select and date boxes are assigned. The "allWords2Search" argument reads
            // the advanced text box, not the quick one. The sixteen names after "perspective"
            // match, one for one, the sixteen _resultListGoToPage fields below.
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtAllWords2SearchAdvanced; } } },
                new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtUniqueIdentifier; } } },
                new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtReference; } } },
                new MVCViewArgument() { Name = "evaluationLocation", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _selEvaluationLocation; } } },
                new MVCViewArgument() { Name = "requestName", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtRequestName; } } },
                new MVCViewArgument() { Name = "supplierCompany", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtSupplierCompany; } } },
                new MVCViewArgument() { Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtDocumentUniqueIdentifier; } } },
                new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateFrom; } } },
                new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateTo; } } }
            });
        }

        // Shows or hides a row of the search (the quick or the advanced parameters) on the client.
        private MVCViewElementTrigger GetHiddenElementTrigger(string elementId)
        {
            // Calls the client-side toggleVisibility with a single unnamed, positional argument: a
            // literal selector built by prefixing "#". For example, elementId
            // "trAdvancedSearchParams" gives "#trAdvancedSearchParams", the same row whose
            // visibility the "displayAdvancedParams" paging argument tests on the client.
            return new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#" + elementId) } }) };
        }

        // One row of the result grid (its row creator's callback, which no piece holds), as the other bulk actions' rows are built:
        // the selection cell (its check box, checked when the evaluation is among the selected ones, and the hidden id it posts),
        // then a cell per column of the header, in its order, each holding the element its piece builds.
        protected virtual MVCViewGridRow tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowCreator_InitRow(int rowIdxResultList, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item)
        {
            // The row is bound to the result grid field and to this controller, and carries the
            // row index. That index is what makes each row's element ids distinct below.
            MVCViewGridRow row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
            // Copies the grid's visibility, so a hidden grid also hides every row it creates.
            row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // The selection cell is added before any data column. Its HeaderId ties it to the
            // grid's check header, and the GridSelectionCell class styles it apart from the data
            // cells.
            MVCViewGridColumn checkCell = new MVCViewGridColumn(row, null);
            checkCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
            checkCell.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
            checkCell.CssClass = "GridSelectionCell";
            row.Columns.Add(checkCell);
            MVCViewCheckBox check = new MVCViewCheckBox(null);
            // The index suffix keeps ids unique per row, so row 3 gets "..._chkCheck_3". The Name
            // is shared by all rows without a suffix, so every ticked box posts under the same
            // form name.
            check.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
            check.IsVisible = BooleanValueWrapper.TRUE;
            check.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
            // HasValue is tested first, and && short-circuits, so Value is never read when no
            // selection is held; the box is then unchecked. Otherwise the box is ticked when any
            // selected value equals this row's evaluation Id value. For example, a selection of 5
            // and 9 ticks the rows whose Id is 5 or 9.
            check.IsChecked = Model.SupplierEvaluationsSelected.HasValue && Model.SupplierEvaluationsSelected.Value.Any(selected => selected.Value.Equals(item.Value.Id.Value));
            check.Controller = this;
            checkCell.Elements.Add(check);
            // The hidden field sits in the same cell as the check box. Through its shared Name it
            // posts this row's evaluation Id, so the server can tell which rows were shown.
            MVCViewHidden rowValue = new MVCViewHidden(null);
            // Its id also carries the row index, using a pattern different from the check box's
            // own id. The two ids never collide within a row.
            rowValue.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
            rowValue.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
            // The Id node is assigned as a whole, so the hidden field shows the same value node
            // the grid row holds.
            rowValue.Value = item.Value.Id;
            rowValue.Controller = this;
            checkCell.Elements.Add(rowValue);
            // Each data cell's Id is the grid id followed by "td_" and the header name, and its
            // HeaderId points at that header. The cells are added in the header's order, so cell N
            // lines up with header column N.
            MVCViewGridColumn cell0 = new MVCViewGridColumn(row, null);
            cell0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
            cell0.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
            // The five data columns each take 20% of the width.
            cell0.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell0);
            // Each element builder gets the cell it goes into, the row's item and the row index.
            // It returns the element, which is then added to that cell. The builder does not add
            // the element itself.
            MVCViewSpan element0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(cell0, item, rowIdxResultList);
            cell0.Elements.Add(element0);
            MVCViewGridColumn cell1 = new MVCViewGridColumn(row, null);
            cell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
            cell1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
            cell1.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell1);
            MVCViewSpan element1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(cell1, item, rowIdxResultList);
            cell1.Elements.Add(element1);
            MVCViewGridColumn cell2 = new MVCViewGridColumn(row, null);
            cell2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thSupplierCompanyCol";
            cell2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSupplierCompanyCol";
            cell2.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell2);
            // The supplier company column shows the result's name element; the builder's name says
            // so and the column's id does not.
            MVCViewSpan element2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListSupplierCompanyColMatchingResultNameElement(cell2, item, rowIdxResultList);
            cell2.Elements.Add(element2);
            MVCViewGridColumn cell3 = new MVCViewGridColumn(row, null);
            cell3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestNameCol";
            cell3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
            cell3.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell3);
            MVCViewSpan element3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(cell3, item, rowIdxResultList);
            cell3.Elements.Add(element3);
            MVCViewGridColumn cell4 = new MVCViewGridColumn(row, null);
            cell4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentUniqueIdentifierCol";
            cell4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentUniqueIdentifierCol";
            cell4.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell4);
            MVCViewSpan element4 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentUniqueIdentifierColMatchingResultDocumentUniqueIdentifierElement(cell4, item, rowIdxResultList);
            cell4.Elements.Add(element4);
            MVCViewGridColumn cell5 = new MVCViewGridColumn(row, null);
            cell5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEvaluationMomentCol";
            cell5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEvaluationMomentCol";
            cell5.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell5);
            // The evaluation moment column is filled by the builder named for the evaluation
            // location, so header and content are named differently.
            MVCViewSpan element5 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocationElement(cell5, item, rowIdxResultList);
            cell5.Elements.Add(element5);
            MVCViewGridColumn cell6 = new MVCViewGridColumn(row, null);
            cell6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
            cell6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
            // The view column takes 1% of the width, so it shrinks to fit its link while the data
            // columns share the rest.
            cell6.Width = new System.Web.UI.WebControls.Unit("1%");
            row.Columns.Add(cell6);
            // This is the only column built as a link rather than a span, so its element is typed
            // MVCViewLink.
            MVCViewLink element6 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(cell6, item, rowIdxResultList);
            cell6.Elements.Add(element6);
            // The row returned holds seven cells in this order: the selection cell first, then six
            // columns.
            return row;
        }

        // The elements of the page that its pieces build and read, and the arguments of its actions, kept for the model's
        // initialization after the action is called.
        protected System.String _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// From here on, each group of fields shares a prefix named for one action and holds one
        /// posted argument. Nullable types let an argument that was not posted stay null instead of
        /// taking a default, such as 0 for a page number. System.Nullable&lt;T&gt; and T? are the
        /// same type, so the two spellings in these groups are interchangeable.
        /// </summary>
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected System.Nullable<System.Int32> _advancedSearchAjaxCurrentPagingStyle;
        protected System.Nullable<System.Boolean> _advancedSearchAjaxDisplayAdvancedParams;
        protected System.String _advancedSearchAjaxDocumentUniqueIdentifier;
        protected System.Nullable<System.Int64> _advancedSearchAjaxEndIdx;
        protected System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract> _advancedSearchAjaxEvaluationLocation;
        protected System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        protected System.Nullable<System.Int32> _advancedSearchAjaxPageNumber;
        protected System.String _advancedSearchAjaxReference;
        protected System.String _advancedSearchAjaxRequestName;
        protected System.Nullable<System.Boolean> _advancedSearchAjaxSearchExecuted;
        protected System.Nullable<System.Int64> _advancedSearchAjaxStartIdx;
        protected System.String _advancedSearchAjaxSupplierCompany;
        protected System.String _advancedSearchAjaxUniqueIdentifier;
        /// <summary>
        /// The go and search buttons are kept as fields so that later steps can reach the elements
        /// built for them.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// The paging-style change keeps the same sixteen search arguments as the result list's
        /// paging. Switching the style therefore rebuilds the same search with the same page,
        /// indexes and order.
        /// </summary>
        protected string _changePagingStyleAllWords2Search;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected string _changePagingStyleDocumentUniqueIdentifier;
        protected Int64? _changePagingStyleEndIdx;
        protected SupplierEvaluationLocationDataContract? _changePagingStyleEvaluationLocation;
        protected SupplierEvaluationIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected string _changePagingStyleReference;
        protected string _changePagingStyleRequestName;
        protected bool? _changePagingStyleSearchExecuted;
        protected Int64? _changePagingStyleStartIdx;
        protected string _changePagingStyleSupplierCompany;
        protected string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// The perspective holds the enum that the "perspective" paging argument posts through
        /// Model.CurrentPerspective.ToString().
        /// </summary>
        protected System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// The two date boxes are read by the "createDateFrom" and "createDateTo" paging arguments
        /// when their lambdas run.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected MVCViewForm _frmMainForm;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// The quick search takes only the words and the advanced-parameters flag, so none of the
        /// field-by-field criteria or paging values travel with it.
        /// </summary>
        protected System.String _quickSearchAjaxAllWords2Search;
        protected System.Nullable<System.Boolean> _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// These sixteen fields carry the same names as the arguments built by
        /// GetAllMvcViewArguments. A paginator click posts those values, and they land here one for
        /// one.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected string _resultListGoToPageDocumentUniqueIdentifier;
        /// <summary>
        /// The start and end indexes are 64-bit, and the page number is a 32-bit int.
        /// </summary>
        protected Int64? _resultListGoToPageEndIdx;
        protected SupplierEvaluationLocationDataContract? _resultListGoToPageEvaluationLocation;
        protected SupplierEvaluationIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageReference;
        protected string _resultListGoToPageRequestName;
        protected bool? _resultListGoToPageSearchExecuted;
        protected Int64? _resultListGoToPageStartIdx;
        protected string _resultListGoToPageSupplierCompany;
        protected string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// Saving a search keeps the full set of search arguments plus a popup model key, which no
        /// other group here carries.
        /// </summary>
        protected System.String _saveSearchAjaxAllWords2Search;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected System.Nullable<System.Int32> _saveSearchAjaxCurrentPagingStyle;
        protected System.Nullable<System.Boolean> _saveSearchAjaxDisplayAdvancedParams;
        protected System.String _saveSearchAjaxDocumentUniqueIdentifier;
        protected System.Nullable<System.Int64> _saveSearchAjaxEndIdx;
        protected System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract> _saveSearchAjaxEvaluationLocation;
        protected System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        protected System.Nullable<System.Int32> _saveSearchAjaxPageNumber;
        protected System.String _saveSearchAjaxPopupModelKey;
        protected System.String _saveSearchAjaxReference;
        protected System.String _saveSearchAjaxRequestName;
        protected System.Nullable<System.Boolean> _saveSearchAjaxSearchExecuted;
        protected System.Nullable<System.Int64> _saveSearchAjaxStartIdx;
        protected System.String _saveSearchAjaxSupplierCompany;
        protected System.String _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// The select is read by the "evaluationLocation" argument; its posted value fills the
        /// SupplierEvaluationLocationDataContract fields.
        /// </summary>
        protected MVCViewSelect _selEvaluationLocation;
        /// <summary>
        /// The table fields are named by their path through the page layout: main table, then row,
        /// cell, form table, row and cell. A name spells out where its element sits.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom tool bar uses the same PerpectiveFoldersEnum as the top one, so both take
        /// their selected button from GetPerpectiveFoldersSelectedItem.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The result grid is the field that the row creator above attaches each row to, and whose
        /// visibility it copies.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// There are two paging-style links, one inside the grid's path and one beside it in the
        /// same cell.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// The search result text is an ellipsis span, unlike the plain spans around it.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The top tool bar mirrors the bottom one button for button: close, delete and back.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// The quick and advanced searches each have their own words box; the paginators post only
        /// the advanced one.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtDocumentUniqueIdentifier;
        protected MVCViewTextBox _txtReference;
        protected MVCViewTextBox _txtRequestName;
        protected MVCViewTextBox _txtSupplierCompany;
        protected MVCViewTextBox _txtUniqueIdentifier;
        /// <summary>
        /// The list of screen codes is a plain List&lt;string&gt; field and stays null until
        /// something assigns it.
        /// </summary>
        protected List<string> availableScreenCodes;
    }
}
