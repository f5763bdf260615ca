// Stand-in for the product's own generated code: the piece of the generated buyer dossier bulk action controller that holds what the
// first commit's pieces name but do not hold: its release name and area, the list of its breadcrumb's screen codes, the row of its
// result grid (a selection box with the dossier's id, then its columns as the pieces' cell initializers build them), the copy of its
// Delete action's arguments into the model, an argument collection from its arguments, the buttons of its bottom tool bar (none selected by default), the call its bulk service
// helper hands the marketplace Tendering client and the selected dossiers' ids to, the fields of its elements and of its actions'
// arguments (their types as the pieces' initializers and actions give them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// The same fixed value for every instance, overriding the base property.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// The controller's area, kept as a private compile-time constant.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Private and null until it is assigned, so any reader must allow for null.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Because of params, a call with no arguments passes an empty array, and the collection is
        /// then built from zero arguments.
        /// </summary>
        protected MVCViewArgumentCollection CreateViewArgumentCollection(params MVCViewArgument[] arguments)
        {
            return new MVCViewArgumentCollection(arguments);
        }

        // The Delete action's arguments put into the model (as the other actions' bound arguments are).
        protected virtual void ProcessDeleteBoundArguments()
        {
            // All 19 Delete arguments are written, and a null one is written as null rather than
            // skipped, unlike the null checks in the edit controllers' FillModel. Criteria fields
            // go into Model.SearchCriteria.Value, which must exist. PageNumber,
            // CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted and
            // BusinessOperationIdText go onto the model itself.
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            Model.PageNumber.Value = _deletePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
            Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
            Model.SearchExecuted.Value = _deleteSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _deleteReference;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _deleteUniqueIdentifier;
            Model.SearchCriteria.Value.Name.Value = _deleteName;
            Model.SearchCriteria.Value.Description.Value = _deleteDescription;
            Model.SearchCriteria.Value.BusinessOperationId.Value = _deleteBusinessOperationId;
            // The operation's text sits on the model, while its id, set just above, is a search
            // criterion.
            Model.BusinessOperationIdText.Value = _deleteBusinessOperationIdText;
            Model.SearchCriteria.Value.ProcedureProfileType.Value = _deleteProcedureProfileType;
            Model.SearchCriteria.Value.TotalReplies.Value = _deleteTotalReplies;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _deleteCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _deleteCreateDateTo;
            Model.SearchCriteria.Value.BaseState.Value = _deleteBaseState;
        }

        // A row of the result grid: the selection box (ticked when the dossier is among the selected ones) with the dossier's id,
        // then a column a cell initializer of the pieces fills.
        private MVCViewGridRow itt(int rowIdxResultList, BuyerDossierSearchQueryResultSetModelValueNode item)
        {
            // The row takes the grid's visibility, so a hidden grid yields hidden rows.
            MVCViewGridRow row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
            row.Controller = this;
            row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // Element ids append the row index so each row's ids differ, while names carry no
            // index, so every row's box posts under one name. For row 3 the box id is prefix +
            // "chkCheck_3" and its name is prefix + "chkCheck".
            const string prefix = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_";
            // A nullable id, compared below against the selected nodes.
            long? id = item.Value.BuyerDossierId.Value;
            MVCViewGridColumn check = AddResultListColumn(row, "Check");
            check.CssClass = "GridSelectionCell";
            MVCViewCheckBox box = new MVCViewCheckBox();
            box.Id = string.Format(prefix + "chkCheck_{0}", rowIdxResultList);
            box.Name = prefix + "chkCheck";
            box.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            // A selection with no value, or with no matching node, leaves the box unticked.
            box.IsChecked = Model.BuyerDossiersSelected.HasValue && Model.BuyerDossiersSelected.Value.Any(node => node.Value == id);
            box.Controller = this;
            check.Elements.Add(box);
            // The hidden field holds the row's BuyerDossierId value object, not the bare long. Its
            // id follows the Check cell's id: for row 3 it is prefix +
            // "tdCheck_3_chkCheck_hdfRowValue", next to the cell id that ends in "_tdCheck".
            MVCViewHidden rowValue = new MVCViewHidden();
            rowValue.Id = string.Format(prefix + "tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
            rowValue.Name = prefix + "hdfRowValue";
            rowValue.Value = item.Value.BuyerDossierId;
            rowValue.Controller = this;
            check.Elements.Add(rowValue);
            // After Check, the columns are appended in this fixed order, and that order becomes
            // the order of row.Columns. Each initializer gets the column, the result item and the
            // row index. Column names and element names differ in places, for example TitleCol
            // holds the Name element and CatalogName holds the catalog label.
            MVCViewGridColumn column = AddResultListColumn(row, "ReferenceCol");
            column.Elements.Add(InitializeReferenceElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "TitleCol");
            column.Elements.Add(InitializeNameElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "DescriptionCol");
            column.Elements.Add(InitializeDescriptionElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "BOCol");
            column.Elements.Add(InitializeBOElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "CatalogName");
            column.Elements.Add(InitializeCatalogLabelElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "TotalRepliesCol");
            column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTotalRepliesColMatchingResultTotalRepliesElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "DueDateForReceivingRepliesCol");
            column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "StateCol");
            column.Elements.Add(InitializeStateLabelElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "ActualPhaseCol");
            column.Elements.Add(InitializeActualPhaseElement(column, item, rowIdxResultList));
            column = AddResultListColumn(row, "EditCol");
            column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(column, item, rowIdxResultList));
            return row;
        }

        /// <summary>
        /// The cell and header ids share the grid's path, with "td" or "th" before the name;
        /// "Check" gives "..._tdCheck" and "..._thCheck". The column is appended as it is made, so
        /// the call order is the column order.
        /// </summary>
        private static MVCViewGridColumn AddResultListColumn(MVCViewGridRow row, string name)
        {
            MVCViewGridColumn column = new MVCViewGridColumn(row);
            column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_td" + name;
            column.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_th" + name;
            row.Columns.Add(column);
            return column;
        }

        // The service call of a bulk action on the selected dossiers.
        protected delegate void ServiceInvoker(AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds);

        // The buttons of the bottom tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back is the only member, so it is also default(PerpectiveFoldersEnum).
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Returns null on every call. Being virtual, a derived controller can return Back instead.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        // The elements of the page that its pieces build and read, and the arguments its actions keep.
        protected MVCViewButton _btnBusinessOperationIdButton;
        /// <summary>
        /// Go and Search buttons of the search area, and, just above, the lookup button of the
        /// business operation.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// The Delete action's 19 search arguments, all nullable or string, so an argument left out
        /// stays null. ProcessDeleteBoundArguments copies each one into the model.
        /// </summary>
        protected string _deleteAllWords2Search;
        protected BuyerDossierStateDataContract? _deleteBaseState;
        protected long? _deleteBusinessOperationId;
        protected string _deleteBusinessOperationIdText;
        protected DateTime? _deleteCreateDateFrom;
        protected DateTime? _deleteCreateDateTo;
        protected int? _deleteCurrentPagingStyle;
        protected string _deleteDescription;
        protected bool? _deleteDisplayAdvancedParams;
        protected long? _deleteEndIdx;
        protected string _deleteName;
        protected BuyerDossierSearchOrderParamDataContract? _deleteOrderParam;
        protected int? _deletePageNumber;
        protected string _deleteProcedureProfileType;
        protected string _deleteReference;
        protected bool? _deleteSearchExecuted;
        protected long? _deleteStartIdx;
        protected int? _deleteTotalReplies;
        protected string _deleteUniqueIdentifier;
        /// <summary>
        /// Date boxes for the creation date range, matching the CreateDateFrom and CreateDateTo
        /// criteria.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected MVCViewForm _frmMainForm;
        protected MVCViewHidden _hdnBusinessOperationIdHidden;
        /// <summary>
        /// The business operation lookup, its hidden id field, and the span for the operation name
        /// in its autocomplete.
        /// </summary>
        protected MVCViewLookup _lkpBusinessOperationId;
        protected MVCViewSpan _lkpBusinessOperationIdAcplAutoComplete1SpnItemOperationName;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// The paging action's arguments: the same 19 names and types as the Delete set, so either
        /// action can carry the same search state.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected BuyerDossierStateDataContract? _resultListGoToPageBaseState;
        protected long? _resultListGoToPageBusinessOperationId;
        protected string _resultListGoToPageBusinessOperationIdText;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected string _resultListGoToPageDescription;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected long? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected BuyerDossierSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageProcedureProfileType;
        protected string _resultListGoToPageReference;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected int? _resultListGoToPageTotalReplies;
        protected string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// Drop-downs for the BaseState and ProcedureProfileType criteria.
        /// </summary>
        protected MVCViewSelect _selBaseState;
        protected MVCViewSelect _selProcedureProfileType;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom and top tool bars are both typed by PerpectiveFoldersEnum. Each has fields
        /// for a ClosePopUp button, a TopDelete button and a Back link.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The result grid; itt reads its IsVisible for every row and passes it to each
        /// MVCViewGridRow.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// Two paging-style links, one inside the grid and one in the grid's cell.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The search widget in the widget row. The friendly search table fields above it hold the
        /// reset-search and save-search links.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Text boxes for the quick and advanced word search and for each text criterion, including
        /// TotalReplies.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtBusinessOperationIdText;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtReference;
        protected MVCViewTextBox _txtTotalReplies;
        protected MVCViewTextBox _txtUniqueIdentifier;
    }
}
