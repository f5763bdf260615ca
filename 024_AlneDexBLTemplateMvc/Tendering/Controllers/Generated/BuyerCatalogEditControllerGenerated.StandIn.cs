// Stand-in for the product's own generated code: the piece of the generated buyer catalogue edit controller that holds what the
// first commit's pieces name but do not hold: its view and release names, its tool bars' buttons (none selected unless the
// controller picks one) and the fields of its elements and of its actions' arguments (their types as the pieces' initializers
// and actions give them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class BuyerCatalogEditControllerGenerated
    {
        /// <summary>
        /// The release name under which this controller works; the buyer catalogue's items list
        /// controller uses the same string as the release argument when it charges credits for an
        /// action.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// The view name; the items list controller renders its screen with View(ViewName, Model),
        /// so this string picks the view template for this controller in the same way.
        /// </summary>
        public override string ViewName { get { return "BuyerCatalogEdit"; } }

        // The buttons of the top and bottom tool bars that the controller selects.
        public enum ToolBarEnum
        {
            PreviousStepButton = 0,
            CreateButton = 1,
            DorviFenButton = 2
        }

        /// <summary>
        /// Returns which tool bar button is shown as selected, and null means none; it is virtual
        /// so a derived controller can override it to return one of the three enum values.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        // The business item values the Save action posts (its price list lines and evaluation data are in a generated piece).
        public string SaveJSONStringBusinessItemValues
        {
            // A plain pass-through to _saveJSONStringBusinessItemValues with no check, so null or
            // any string is kept as it is until the next set.
            get { return this._saveJSONStringBusinessItemValues; }
            set { this._saveJSONStringBusinessItemValues = value; }
        }

        /// <summary>
        /// The nullable init action and perspective stay null until something assigns them; the
        /// items list controller, for example, falls back to its Default perspective with ?? when
        /// its own field is null.
        /// </summary>
        private BuyerCatalogEditInitActionEnum? _currentInitAction;
        private BuyerCatalogEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Fields named after an action and its argument hold that argument between the action and
        /// the model's init; the items list controller does the same, storing bCatId in
        /// _indexBCatId in Index and reading it in FillInitModelRequestMessage.
        /// </summary>
        private long? _editLotItemsLotId;
        /// <summary>
        /// Screen codes for the bread crumb; it stays null until assigned, and the items list
        /// controller creates its own copy of this list lazily on first request.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        private string _saveAndReturnJSONEvaluationData;
        private string _saveAndReturnJSONPricelistLineValues;
        private string _saveAndReturnJSONStringBusinessItemValues;
        private string _saveCurrentSupplierQuotationJSONEvaluationData;
        private string _saveCurrentSupplierQuotationJSONPricelistLineValues;
        private string _saveCurrentSupplierQuotationJSONStringBusinessItemValues;
        private string _saveJSONEvaluationData;
        private string _saveJSONPricelistLineValues;
        private string _saveJSONStringBusinessItemValues;
        private string _setCategorizationSystemValue;
        private string _stepManagerGoToStepJSONEvaluationData;
        private string _stepManagerGoToStepJSONPricelistLineValues;
        private string _stepManagerGoToStepJSONStringBusinessItemValues;
        private long? _updateBCatId;
        private long? _updateSupplierBusinessCardSupplierCatalogId;
        private long? _viewBCatId;

        // The elements of the page that its pieces build and read.
        protected MVCViewButton _btnAddContractAuthoritiesGen;
        protected MVCViewButton _btnAddLotGen;
        protected MVCViewButton _btnAddSupplierGen;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnConfirmGen;
        protected MVCViewButton _btnCreateAndBackButton;
        protected MVCViewButton _btnCreateButton;
        protected MVCViewButton _btnCreateQuotationGen;
        protected MVCViewButton _btnDorviFenButton;
        protected MVCViewButton _btnImportList1Gen;
        protected MVCViewButton _btnImportListGen;
        protected MVCViewButton _btnPreviousStepButton;
        protected MVCViewButton _btnQuotationGen;
        protected MVCViewButton _btnRemoveSelected1Gen;
        protected MVCViewButton _btnRemoveSelected2Gen;
        protected MVCViewButton _btnRemoveSelectedGen;
        protected MVCViewCheckBox _chkIsRenewableCheckboxP3Gen;
        protected MVCViewDiv _divCategorizatinContainer;
        protected MVCViewDateTimeBox _dtmbCatalogEndDateBoxGen;
        protected MVCViewDateTimeBox _dtmbCatalogRenewDateBoxGen;
        protected MVCViewFieldSet _fdsCatalogLotsList;
        protected MVCViewDiv _fdsCatalogLotsListDivAddLotsArea;
        protected MVCViewTable _fdsCatalogLotsListTblLotsContentTable;
        protected MVCViewTableRow _fdsCatalogLotsListTblLotsContentTableTrRow1;
        protected MVCViewTableCell _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1;
        protected MVCViewFieldSet _fdsCatalogPriceListFieldset;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell2;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell2;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell3;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell2;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell3;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTableTrRow1TdCell2;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell2;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell3;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell2;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell2;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell3;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell3;
        protected MVCViewFieldSet _fdsLotQuotationFieldset;
        protected MVCViewFieldSet _fdsQualifiedCntAuthsFieldset;
        protected MVCViewFieldSet _fdsQualifiedSuppliersFieldset;
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// The tool bar of the main table's first row, typed with ToolBarEnum so that its
        /// selectable items are PreviousStepButton, CreateButton and DorviFenButton.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack;
        protected MVCViewGrid _grdCatalogLotsGrid;
        protected MVCViewGrid _grdContractAuthsGrid;
        protected MVCViewGrid _grdQualifiedSuppliersGrid;
        /// <summary>
        /// Each include names the included screen's controller, that screen's model and this
        /// screen's model; a model creator builds the included model from the host model, as the
        /// items list controller does for its questionnaire.
        /// </summary>
        protected MVCViewInclude<CategorizationEditController, CategorizationEditModel, BuyerCatalogEditModel> _incCategorization;
        protected MVCViewInclude<BuyerCatalogDocumentsController, BuyerCatalogDocumentsModel, BuyerCatalogEditModel> _incContractDocuments;
        protected MVCViewInclude<EvaluationConfigEditController, EvaluationConfigEditModel, BuyerCatalogEditModel> _incEvaluation;
        /// <summary>
        /// _incQuestionnaire and _incQuotationQuestionnaire both include the data sheet manager,
        /// but they are separate elements, each with its own model.
        /// </summary>
        protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel> _incQuestionnaire;
        protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel> _incQuotationQuestionnaire;
        protected MVCViewLabel _lblCategorizationSystemGen;
        protected MVCViewLabel _lblContractReferenceGen;
        protected MVCViewLabel _lblContractTitleGen;
        protected MVCViewLabel _lblContractTypeGen;
        protected MVCViewLabel _lblCurrencyGen;
        protected MVCViewLabel _lblDueDateForContractRenewalGen;
        protected MVCViewLabel _lblLimitedQuantitiesGen;
        protected MVCViewLabel _lblSupplierGen;
        protected MVCViewRadioButtonGroup _rdbgLimitedQuantitiesRadioButtonGrP2Gen;
        protected MVCViewSelect _selCatalogTypeSelect;
        protected MVCViewSelect _selCategorizationSystemSelect;
        protected MVCViewSelect _selDefaultCurrency;
        protected MVCViewSelect _selSupplierListSelect;
        protected MVCViewSpan _spnRenewableGen;
        protected MVCViewStep _stpContractAuthorities;
        protected MVCViewStep _stpContractDocumentsStep;
        protected MVCViewStep _stpEvaluationStep;
        protected MVCViewStep _stpItemsQuotations;
        protected MVCViewStep _stpProductsAndServicesInfo;
        protected MVCViewStep _stpQualifiedSuppliersInfo;
        protected MVCViewStepsPlaceHolder _stphStepManagerPlaceHolder;
        protected MVCViewStepManager _stpmStepManager;
        protected MVCViewTable _tblInnerContent;
        protected MVCViewTableRow _tblInnerContentTrMain;
        protected MVCViewTableCell _tblInnerContentTrMainTdCell1;
        protected MVCViewTable _tblLotsQuotationTable;
        protected MVCViewTableRow _tblLotsQuotationTableTrRow2;
        protected MVCViewTableCell _tblLotsQuotationTableTrRow2TdCell1;
        protected MVCViewTableRow _tblLotsQuotationTableTrRow3;
        protected MVCViewTableCell _tblLotsQuotationTableTrRow3TdCell1;
        protected MVCViewDiv _tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine;
        protected MVCViewTableRow _tblLotsQuotationTableTrRowSeparator2;
        protected MVCViewTable _tblPriceListContainerTable;
        protected MVCViewTableRow _tblPriceListContainerTableTrRow1;
        protected MVCViewTableCell _tblPriceListContainerTableTrRow1TdCell1;
        protected MVCViewTableRow _tblPriceListContainerTableTrRowSeparator;
        protected MVCViewTable _tblPriceListHeaderTable;
        protected MVCViewTableRow _tblPriceListHeaderTableTrRow2;
        protected MVCViewTableCell _tblPriceListHeaderTableTrRow2TdCell1;
        protected MVCViewTableCell _tblPriceListHeaderTableTrRow2TdCell2;
        protected MVCViewTable _tblProdsAndServsTable;
        protected MVCViewTableRow _tblProdsAndServsTableTrRow3;
        protected MVCViewTableCell _tblProdsAndServsTableTrRow3TdCell1;
        protected MVCViewTable _tblQualifiedCntAuthsMainTable;
        protected MVCViewTableRow _tblQualifiedCntAuthsMainTableTrRow1;
        protected MVCViewTableCell _tblQualifiedCntAuthsMainTableTrRow1TdCell1;
        protected MVCViewDiv _tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine;
        protected MVCViewTableRow _tblQualifiedCntAuthsMainTableTrRow2;
        protected MVCViewTableCell _tblQualifiedCntAuthsMainTableTrRow2TdCell1;
        protected MVCViewTable _tblQualifiedSuppliersMainTable;
        protected MVCViewTableRow _tblQualifiedSuppliersMainTableTrRow1;
        protected MVCViewTableCell _tblQualifiedSuppliersMainTableTrRow1TdCell1;
        protected MVCViewDiv _tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine;
        protected MVCViewTableRow _tblQualifiedSuppliersMainTableTrRow2;
        protected MVCViewTableCell _tblQualifiedSuppliersMainTableTrRow2TdCell1;
        protected MVCViewTableRow _tblQualifiedSuppliersMainTableTrRow3;
        protected MVCViewTableCell _tblQualifiedSuppliersMainTableTrRow3TdCell1;
        protected MVCViewDiv _tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine;
        protected MVCViewTableRow _trPriceListQuotationButtonRow;
        protected MVCViewTableCell _trPriceListQuotationButtonRowTdCell1;
        protected MVCViewDiv _trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine;
        protected MVCViewTableRow _trSupplierBusinessCardRow;
        protected MVCViewTableCell _trSupplierBusinessCardRowTdCell1;
        protected MVCViewContentZone _trSupplierBusinessCardRowTdCell1CtzSupplierBusinessCard;
        protected MVCViewTextBox _txtCatalogReferenceTextBoxGen;
        protected MVCViewTextBox _txtCatalogTitleTextBoxGen;
        // A row of the qualified suppliers' grid: its selection check box (the supplier's id as the row's value) and the supplier's
        // data table (business card and lots), as the catalogue lots' grid builds its rows.
        private MVCViewGridRow CreateQualifiedSuppliersGridRow(int rowIdxQualifiedSuppliersGrid, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item)
        {
            // The row value is the supplier's id; the lambda waits to build the supplier's data
            // table until CreateSelectableGridRow has made the data column, so the table can be
            // given that column. For row 2 the check box id is
            // "grdQualifiedSuppliersGrid_chkCheck_2" and the data header id is
            // "grdQualifiedSuppliersGrid_thQualifiedSupColumn".
            return CreateSelectableGridRow(this._grdQualifiedSuppliersGrid, "grdQualifiedSuppliersGrid", "thQualifiedSupColumn", rowIdxQualifiedSuppliersGrid, item.Value.Id,
                column => this.InitializeQualifiedSupDataTableElement(column, item, rowIdxQualifiedSuppliersGrid));
        }

        // A row of the qualified contracting authorities' grid: its selection check box (the authority's id as the row's value) and
        // the authority's data table (business card and lots).
        private MVCViewGridRow CreateContractAuthsGridRow(int rowIdxContractAuthsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNode item)
        {
            // The same row layout as the suppliers' grid, keyed by the authority's id. For row 0
            // the hidden field's id is "grdContractAuthsGrid_tdCheck_0_chkCheck_hdfRowValue" and
            // the data header id is "grdContractAuthsGrid_thAuthDataColumn".
            return CreateSelectableGridRow(this._grdContractAuthsGrid, "grdContractAuthsGrid", "thAuthDataColumn", rowIdxContractAuthsGrid, item.Value.Id,
                column => this.InitializeAuthDataTableElement(column, item, rowIdxContractAuthsGrid));
        }

        /// <summary>
        /// Builds one row in two columns, in this order: first a selection column holding a check
        /// box and a hidden field carrying rowValue, then a data column whose single element comes
        /// from createData. Both grids' row builders share it, and only gridId and dataHeaderId
        /// make their ids differ.
        /// </summary>
        private MVCViewGridRow CreateSelectableGridRow(MVCViewGrid grid, string gridId, string dataHeaderId, int rowIdx, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper rowValue, System.Func<MVCViewGridColumn, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> createData)
        {
            MVCViewGridRow row = new MVCViewGridRow(grid, rowIdx, null);
            row.Controller = this;
            // The row takes the grid's visibility when it is built, so a hidden grid's rows are
            // built hidden.
            row.IsVisible = grid.IsVisible;
            MVCViewGridColumn checkColumn = new MVCViewGridColumn(row, null);
            // The selection column's id and header id depend only on the grid, so they are the
            // same on every row; the row index appears only in the ids of the check box and the
            // hidden field.
            checkColumn.Id = gridId + "_tdCheck";
            checkColumn.HeaderId = gridId + "_thCheck";
            checkColumn.CssClass = "GridSelectionCell";
            row.Columns.Add(checkColumn);
            MVCViewCheckBox check = new MVCViewCheckBox(null);
            // The Id carries the row index so each box is unique on the page, while the Name is
            // the same for all rows of the grid so a post groups every box under one key. For
            // example, row 3 of the authorities' grid gets "grdContractAuthsGrid_chkCheck_3" and
            // name "grdContractAuthsGrid_chkCheck".
            check.Id = string.Format("{0}_chkCheck_{1}", gridId, rowIdx);
            check.Name = gridId + "_chkCheck";
            check.Controller = this;
            checkColumn.Elements.Add(check);
            MVCViewHidden rowValueHidden = new MVCViewHidden(null);
            rowValueHidden.Id = string.Format("{0}_tdCheck_{1}_chkCheck_hdfRowValue", gridId, rowIdx);
            rowValueHidden.Name = gridId + "_hdfRowValue";
            // The hidden field holds the item's id, which ties a row's check box to the supplier
            // or authority it stands for.
            rowValueHidden.Value = rowValue;
            rowValueHidden.Controller = this;
            checkColumn.Elements.Add(rowValueHidden);
            // The data column's id is the grid id followed directly by "td_" and the header id;
            // its header id is the grid id, an underscore and the header id.
            MVCViewGridColumn dataColumn = new MVCViewGridColumn(row, null);
            dataColumn.Id = gridId + "td_" + dataHeaderId;
            dataColumn.HeaderId = gridId + "_" + dataHeaderId;
            row.Columns.Add(dataColumn);
            // createData runs only after the column has been added to the row and receives that
            // column, so the element it returns can use the column as its parent.
            dataColumn.Elements.Add(createData(dataColumn));
            return row;
        }
    }
}
