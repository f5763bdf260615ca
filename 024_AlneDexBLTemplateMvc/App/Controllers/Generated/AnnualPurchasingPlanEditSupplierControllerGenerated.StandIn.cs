// Stand-in for the product's own generated code (not in the first commit): the members of the supplier's plan edit's generated
// controller that its pieces read and no piece declares.
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated
    {
        // The items of its tool bar (the edit's tool bar selects Back).
        public enum ToolBarEnum
        {
            Back
        }

        // The View action's arguments and the perspective asked for.
        protected AnnualPurchasingPlanEditSupplierPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The View action's id argument. FillInitModelRequestMessage copies it to the init request
        /// unchanged, so a null id reaches the request as null.
        /// </summary>
        protected long? _viewId;
        /// <summary>
        /// This is held as a string, not a flag, and is passed on exactly as given. Like the other
        /// View arguments, it reaches the request only when the init action is View.
        /// </summary>
        protected string _viewHidePreviousVersionsStep;
        /// <summary>
        /// The document identifier given to the View action. It is copied into the request's
        /// DocUniqueIdentifier.
        /// </summary>
        protected string _viewDocUniqueIdentifier;

        // The elements of its layout that its pieces build and read.
        protected MVCViewButton _btnCleanAcquisitionsFilterButton;
        protected MVCViewButton _btnCleanNeedsFilterButton;
        protected MVCViewButton _btnExportAll;
        protected MVCViewButton _btnExportNeeds;
        protected MVCViewButton _btnSearchAcquisitionsButton;
        protected MVCViewButton _btnSearchNeedsButton;
        protected MvcViewCurrencyBox _cbxBudgetGlobalValue;
        protected MVCViewDiv _divDivExportNeeds;
        protected MVCViewDiv _divInfoHeader;
        protected MVCViewTable _divInfoHeaderTblInfoHeaderTable;
        protected MVCViewDiv _divNeedsOverSupplier;
        protected MVCViewDiv _divSearchAcquisitionDiv;
        protected MVCViewDiv _divSearchNeedDiv;
        protected MVCViewFieldSet _fdsBudgetInfo;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1;
        protected MVCViewFieldSet _fdsContactInfo;
        protected MVCViewTable _fdsContactInfoTblContactInfoTable;
        protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow0;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell1;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell2;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell3;
        protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow1;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell2;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow2;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell2;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell3;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1;
        protected MVCViewBreakline _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear;
        protected MVCViewSpan _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1;
        protected MVCViewBreakline _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV;
        protected MVCViewSpan _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3;
        protected MVCViewContentZone _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard;
        protected MVCViewFieldSet _fdsfdsAdditionalNeeds;
        protected MVCViewDiv _fdsfdsPlannedAcquisitionsDivAcqOverSupplier;
        protected MVCViewFieldSet _fdsfdsPreviousVersions;
        protected MVCViewFieldSet _fdsfdsSearchAcquisition;
        protected MVCViewFieldSet _fdsfdsSearchNeed;
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// This widget is typed by ToolBarEnum, so its items come from that enum's members. Its
        /// Back link and close button are held in the two fields after it.
        /// </summary>
        protected MVCViewToolBarWidget<AnnualPurchasingPlanEditSupplierControllerGenerated.ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        protected MVCViewPageTitle _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        protected MVCViewForm _frmStepsForm;
        protected MVCViewStepManager _frmStepsFormStpmStepManager;
        protected MVCViewGrid _grdPreviousVersionsRepeater;
        protected MVCViewGrid _grdTempAcqGrid;
        /// <summary>
        /// This field is null until InitializeTempNeedsGridElement builds the grid. That method
        /// returns at once when the field is already set, so later calls reuse the first grid.
        /// </summary>
        protected MVCViewGrid _grdTempNeedsGrid;
        protected MVCViewLabel _lblBudgetGlobalValueLabel;
        protected MVCViewLabel _lblBudgetMinimaQuantiaLabel;
        protected MVCViewLabel _lblCategoryCodesAcquisitionLabel;
        protected MVCViewLabel _lblCategoryCodesNeedLabel;
        protected MVCViewLabel _lblContactEmailLabel;
        protected MVCViewLabel _lblContactNameLabel;
        protected MVCViewLabel _lblContactPhoneLabel;
        protected MVCViewLabel _lblMissionVisionLabel;
        protected MVCViewLabel _lblSearchLabel;
        protected MVCViewLabel _lblSearchNeedLabel;
        protected MVCViewLabel _lblStrategicPerspectiveLabel;
        protected MVCViewLabel _lblTypeLabel;
        protected MVCViewLink _lnkCategoryCodesAcquisition;
        protected MVCViewLink _lnkCategoryCodesNeed;
        protected MVCViewLink _lnkType;
        protected MVCViewSpan _spnContactEmail;
        protected MVCViewSpan _spnContactName;
        protected MVCViewSpan _spnContactPhone;
        protected MVCViewSpan _spnGridAcquisitionsHeaderTitleSpan;
        protected MVCViewSpan _spnGridNeedsHeaderTitleSpan;
        protected MVCViewSpan _spnYearSpan;
        protected MVCViewStep _stpAcquisitions;
        protected MVCViewStep _stpNeeds;
        protected MVCViewStep _stpPreviousVersionsStep;
        protected MVCViewStepsPlaceHolder _stphStepPlace;
        protected MVCViewTag _tagCategoryAcqFilterTag;
        protected MVCViewTag _tagCategoryNeedFilterTag;
        protected MVCViewTag _tagTypeTag;
        /// <summary>
        /// The place holder tool bar is also typed by ToolBarEnum. Its Back link, close button and
        /// export all button have their own fields after it.
        /// </summary>
        protected MVCViewToolBarWidget<AnnualPurchasingPlanEditSupplierControllerGenerated.ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolBarPlaceHolderBtnExportAll;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        protected MVCViewTable _tblAcqGridSupplier;
        protected MVCViewTableRow _tblAcqGridSupplierTrrow1;
        protected MVCViewTableCell _tblAcqGridSupplierTrrow1Tdcell1;
        protected MVCViewTable _tblNeedsGridSupplier;
        protected MVCViewTableRow _tblNeedsGridSupplierTrrow1;
        /// <summary>
        /// This is the cell that holds the needs grid. InitializeTempNeedsGridElement reads it as
        /// the grid's ParentElement when it runs, so if the cell is not built yet, the grid gets a
        /// null parent.
        /// </summary>
        protected MVCViewTableCell _tblNeedsGridSupplierTrrow1Tdcell1;
        protected MVCViewTable _tblSearchAcquisitionTable;
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow0;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell3;
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell3;
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell3;
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow3;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell3;
        protected MVCViewTable _tblSearchNeedTable;
        protected MVCViewTableRow _tblSearchNeedTableTrRow0;
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell1;
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell2;
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell3;
        protected MVCViewTableRow _tblSearchNeedTableTrRow1;
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell1;
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell2;
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell3;
        protected MVCViewTableRow _tblSearchNeedTableTrRow2;
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell1;
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell2;
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell3;
        protected MVCViewTable _tblTblCategoryAcqFilterTag;
        protected MVCViewTable _tblTblCategoryNeedFilterTag;
        protected MVCViewTable _tblTblTypeTag;
        protected MVCViewTableCell _tdtdCategoryAcqFilterAdd;
        protected MVCViewTableCell _tdtdCategoryAcqFilterTag;
        protected MVCViewTableCell _tdtdCategoryNeedFilterAdd;
        protected MVCViewTableCell _tdtdCategoryNeedFilterTag;
        protected MVCViewTableCell _tdtdTypeAdd;
        protected MVCViewTableCell _tdtdTypeTag;
        protected MVCViewTableRow _trtrCategoryAcqFilterAdd;
        protected MVCViewTableRow _trtrCategoryAcqFilterTag;
        protected MVCViewTableRow _trtrCategoryNeedFilterAdd;
        protected MVCViewTableRow _trtrCategoryNeedFilterTag;
        protected MVCViewTableRow _trtrTypeAdd;
        protected MVCViewTableRow _trtrTypeTag;
        protected MVCViewTextArea _txaMissionVision;
        protected MVCViewTextArea _txaStrategicPerspective;
        protected MVCViewTextBox _txtSearchAcquisition;
        protected MVCViewTextBox _txtSearchNeed;

        // The init request of the View action: its arguments and the init action's name (as the other screens' generated pieces fill theirs).
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.App.InitAnnualPurchasingPlanEditSupplierModelRequestMessage req)
        {
            // Only the View init action fills the request. For any other InitAction the method
            // leaves req as it was and does not read the View fields.
            if (this.Model.InitAction == AnnualPurchasingPlanEditSupplierInitActionEnum.View)
            {
                req.Id = this._viewId;
                req.HidePreviousVersionsStep = this._viewHidePreviousVersionsStep;
                req.DocUniqueIdentifier = this._viewDocUniqueIdentifier;
                // This uses the enum member's name, so the request carries the text "View", which
                // matches the case tested above.
                req.ControllerInitActionName = AnnualPurchasingPlanEditSupplierInitActionEnum.View.ToString();
            }
        }

        // The needs grid (the controller searches the needs, then builds it on them), in the form of the acquisitions grid: the needs
        // found with their paging, and a need a row (its categories, description, responsible contact and the two questions the
        // controller's column sizes name), with the headers of the acquisitions grid and of the buyer's needs grid.
        public virtual void InitializeTempNeedsGridElement()
        {
            // A second call returns without change, so headers and paginators are not added twice.
            // To rebuild the grid, set the field back to null first.
            if (_grdTempNeedsGrid != null)
                return;
            // The first argument is the grid's resource key, and each header key below starts with
            // the same prefix. Id is the start of every header and cell id.
            _grdTempNeedsGrid = new MVCViewGrid("BusinessLine.App.AnnualPurchasingPlanEditSupplier.grdTempNeedsGrid")
            {
                Controller = this,
                Id = "grdTempNeedsGrid",
                ValueNode = () => Model.NeedsSearchResult,
                Width = new Unit("100%"),
                ParentElement = _tblNeedsGridSupplierTrrow1Tdcell1,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                TableCssClass = "FenlalioGrid",
                IsSelectable = false
            };
            // Until a search has filled the result, the grid gets no paginator and renders with no
            // page links.
            if (Model.NeedsSearchResult.Value != null)
            {
                // The paginator takes the result's child node count and its HasMoreChildNodes
                // flag, both read once here when the grid is built.
                var paginator = new MVCViewNumberedPaginatorGrid(Model.NeedsSearchResult.Value.ChildNodesCount, Model.NeedsSearchResult.Value.HasMoreChildNodes, _grdTempNeedsGrid);
                // Page links post back to the TempNeedsGridGoToPage action of this controller in
                // AREA_NAME. The same numbered paginator is then made the grid's active one.
                paginator.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanEditSupplier", ActionName = "TempNeedsGridGoToPage" };
                _grdTempNeedsGrid.Paginators.Add(paginator);
                _grdTempNeedsGrid.ActivePaginator = paginator;
            }
            // Each entry pairs an id suffix with its header text. The row creator indexes cells in
            // this order: 0 categories, 1 description, 2 contact, 3 and 4 the two questions.
            // Reordering entries therefore means changing those indexes too.
            string[][] columns =
            {
                new[] { "GridNeedCategoriesColumn", "Possible UNSPSC Codes" },
                new[] { "GridNeedDescriptionColumn", "Description" },
                new[] { "GridNeedResponsableContactsColumn", "Responsable contact info" },
                new[] { "GridNeedComplyWithMinimalPurchaseColumn", "Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)" },
                new[] { "GridNeedHasItemsNotRelatedColumn", "Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?" },
            };
            // For the description column the header id is
            // "grdTempNeedsGrid_thGridNeedDescriptionColumn". Its key ends in
            // "tdGridNeedDescriptionColumn@". Ordering by header is turned off for all five
            // columns.
            foreach (string[] column in columns)
                _grdTempNeedsGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.td" + column[0] + "@")
                {
                    Id = "grdTempNeedsGrid_th" + column[0],
                    Text = new StringValueWrapper(column[1]),
                    DisplayOrderBy = false
                });
            // This is called for each item of the needs result with the row's index, which the
            // span ids below carry.
            var rowCreator = new MVCViewGridRowCreator<NeedsSupplierSearchQueryResultSetModelValueNode>((int rowIdx, NeedsSupplierSearchQueryResultSetModelValueNode item) =>
            {
                // The row takes the grid's IsVisible value, so a hidden grid gives hidden rows.
                var row = new MVCViewGridRow(_grdTempNeedsGrid, rowIdx) { Controller = this, IsVisible = _grdTempNeedsGrid.IsVisible };
                // There is one cell per column entry, five in all. They are kept in an array so
                // the code below can reach each by its index.
                MVCViewGridColumn[] cells = new MVCViewGridColumn[columns.Length];
                for (int i = 0; i < columns.Length; i++)
                {
                    // Each cell's HeaderId equals the Id of its header built above, which ties
                    // cell and header together. Every cell gets the AcqPadding class.
                    cells[i] = new MVCViewGridColumn(row, null) { Id = "grdTempNeedsGridtd_th" + columns[i][0], CssClass = "AcqPadding", HeaderId = "grdTempNeedsGrid_th" + columns[i][0] };
                    row.Columns.Add(cells[i]);
                }
                // The text is a delegate that calls GetNeedsCategories for this item when
                // rendered. The base method returns an empty string, so the column stays blank
                // unless a derived controller overrides it.
                cells[0].Elements.Add(new MVCViewSpan(null) { Controller = this, Id = "spnGridNeedCategories_" + rowIdx, ParentElement = cells[0], TextMode = RenderValueMode.ValueOnly, Text = new DelegateValueWrapper<string>(() => GetNeedsCategories(item)) });
                // The description is given both as the span's value node, through a delegate, and
                // as its text.
                cells[1].Elements.Add(new MVCViewSpan(null) { Controller = this, Id = "spnGridNeedDescription_" + rowIdx, ParentElement = cells[1], ValueNode = () => item.Value.Description, Text = item.Value.Description });
                // The contact column stacks three spans in the order name, phone, email. Each span
                // is built for this row by its own overridable initializer.
                cells[2].Elements.Add(InitializeGridNeedResponsableContactNameSpanElement(cells[2], item, rowIdx));
                cells[2].Elements.Add(InitializeGridNeedResponsableContactPhoneSpanElement(cells[2], item, rowIdx));
                cells[2].Elements.Add(InitializeGridNeedResponsableContactEmailSpanElement(cells[2], item, rowIdx));
                // The ids carry the row index, so row 3's answers are
                // spnGridNeedComplyWithMinimalPurchase_3 and spnGridNeedHasItemsNotRelated_3,
                // which keeps them apart from other rows.
                cells[3].Elements.Add(YesOrNo("spnGridNeedComplyWithMinimalPurchase_" + rowIdx, cells[3], item.Value.ComplyWithMinimalPurchaseFromSmallProducers));
                cells[4].Elements.Add(YesOrNo("spnGridNeedHasItemsNotRelated_" + rowIdx, cells[4], item.Value.HasItemsNotRelatedToTheArticle));
                return row;
            });
            // Rows come from the collection in Model.NeedsSearchResult, and each item is handed to
            // rowCreator with its index.
            _grdTempNeedsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<NeedsSupplierSearchQueryResultSetModelValueNode, NeedsSupplierSearchQueryResultSetModel>(Model.NeedsSearchResult, rowCreator);
        }

        // A need's answer to a question: Yes, No, or a dash when it gave none.
        private MVCViewSpan YesOrNo(string id, MVCViewGridColumn cell, BooleanValueNode answer)
        {
            // The text is worked out at render time. A node with no value, or holding a null,
            // gives "-"; true gives "Yes" and false gives "No".
            return new MVCViewSpan(null)
            {
                Controller = this,
                Id = id,
                ParentElement = cell,
                Text = new DelegateValueWrapper<string>(() => answer.HasValue && answer.Value.HasValue ? (answer.Value.Value ? "Yes" : "No") : "-")
            };
        }

        // The text of a need's categories column (the controller gives it).
        protected virtual string GetNeedsCategories(object parameter0)
        {
            // The row item arrives typed as object. The base returns an empty string for any item,
            // null included.
            return string.Empty;
        }

        // The paging of the acquisitions' and needs' grids (the controller's overrides search the page asked for).
        protected virtual ActionResult TempAcqGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // This returns an empty result whatever the indexes and page number, so this step of
            // paging does nothing until a derived controller overrides it.
            return new EmptyResult();
        }

        /// <summary>
        /// The needs grid's paging step has the same default: an empty result for any start index,
        /// end index and page number.
        /// </summary>
        protected virtual ActionResult TempNeedsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
